/*
 * Lists application launches from a monitoring XML file, filtered by user and by a date and time
 * range, and shows the records that belong to a chosen launch. On the first request, Page_Load
 * fills the user list and the default range. btnFilter_Click builds the launch XPath and keeps it
 * in ViewState. Page_Load reapplies that XPath on every later request. Picking a launch row points
 * the second source at the details for that launch.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using System.Xml;
using System.Collections;

namespace Monitoring_Web_Site
{
    public partial class WebForm1 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Both sources are pointed at the file on every request, before the existence check.
            // Under Mono that rebinds the list on each postback, so it takes the last Filter's XPath.
            XmlDataSource1.DataFile = Server.MapPath(".") + "\\Monitoring\\Monitoring.Xml";
            XmlDataSource2.DataFile = Server.MapPath(".") + "\\Monitoring\\Monitoring.Xml";
            // On the first request ViewState holds nothing, so the XPath set in the markup stays
            // in force until a filter is applied.
            XmlDataSource1.XPath = (string)ViewState["FilterXPath"] ?? XmlDataSource1.XPath;

            if (!File.Exists(Server.MapPath(".") + "\\Monitoring\\Monitoring.Xml"))
            {
                Response.Redirect("NoData.aspx");
                // Response.Redirect normally ends the request, and the return keeps the code below
                // from running if it does not.
                return;
            }

            if (!IsPostBack)
            {
                ArrayList usersList = new ArrayList();
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(Server.MapPath(".") + "\\Monitoring\\Monitoring.Xml");
                XmlNodeList xmlTopCollection = xmlDoc.SelectNodes("ClientMonitoring/*");
                foreach (XmlNode xmlTopNode in xmlTopCollection)
                {
                    // Each top-level element needs a Nick attribute, because SelectSingleNode
                    // returns null when the attribute is missing.
                    XmlNode xmlItem = xmlTopNode.SelectSingleNode("@Nick");
                    usersList.Add(xmlItem.InnerText);
                }

                // Sorting before the duplicate check keeps the list in order, so [bob, al, bob]
                // yields al, bob.
                usersList.Sort();

                listUsers.Items.Clear();
                foreach (string uniqueNick in usersList)
                {
                    if (listUsers.Items.FindByText(uniqueNick) == null)
                    {
                        listUsers.Items.Add(uniqueNick);
                    }
                }

                // The defaults cover the whole of the current day.
                Date1.Text = DateTime.Now.ToString("yyyy-MM-dd");
                Date2.Text = DateTime.Now.ToString("yyyy-MM-dd");
                Time1.Text = "00:00";
                Time2.Text = "23:59";
            }
        }

        protected void btnFilter_Click(object sender, EventArgs e)
        {
            // Beyond the time range, only launches with Started true for the selected nick match.
            // Time1 "08:30" ends the lower bound in 083000.
            XmlDataSource1.XPath = string.Format(@"/ClientMonitoring/LaunchApplication[substring(translate(@Time,'-T:',''),1,14) >= translate(concat({0},'T',{1},':00'),'-T:','') and substring(translate(@Time,'-T:',''),1,14) <= translate(concat({2},'T',{3},':59'),'-T:','') and @Started='true' and @Nick={4}]",
                XPathLiteral(Date1.Text), XPathLiteral(Time1.Text), XPathLiteral(Date2.Text), XPathLiteral(Time2.Text), XPathLiteral(listUsers.Text));
            ViewState["FilterXPath"] = XmlDataSource1.XPath;
            // The details grid is hidden because the earlier launch selection may no longer be in
            // the new result.
            gvDetails.Visible = false;

        }

        /// <summary>
        /// XPath 1.0 string literals have no escape character, so the value is wrapped in whichever
        /// quote it lacks. If it contains both, it is split with concat: a'b"c becomes
        /// concat('a',"'",'b"c').
        /// </summary>
        private static string XPathLiteral(string value)
        {
            if (value == null)
            {
                value = string.Empty;
            }
            if (!value.Contains("'"))
            {
                return "'" + value + "'";
            }
            if (!value.Contains("\""))
            {
                return "\"" + value + "\"";
            }
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }

        protected void gvApplications_SelectedIndexChanged(object sender, EventArgs e)
        {
            var appHandle = (string)gvApplications.DataKeys[gvApplications.SelectedIndex].Value;
            // Any child element that shares the handle matches, so the details can mix element
            // types.
            XmlDataSource2.XPath = string.Format(@"/ClientMonitoring/*[@ApplicationHandle='{0}']", appHandle);
            gvDetails.Visible = true;
        }

        protected string GetCustomDateValue(string date)
        {
            try
            {
                // Any text that cannot be converted to a date is shown as "-".
                return Convert.ToDateTime(date).ToString("yyyy-MM-dd HH:mm:ss");
            }
            catch
            {
                return "-";
            }
        }

        protected void Image1_Click(object sender, ImageClickEventArgs e)
        {

        }
    }
}
