using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.IO;

namespace Monitoring_Web_Site
{
    public partial class WebForm17 : System.Web.UI.Page
    {
        /// <summary>
        /// Runs on every request, postbacks included, so the page never binds without a history
        /// file.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!File.Exists(Server.MapPath("ServerChatHistory.xml")))
            {
                Response.Redirect("NoData.aspx");
                return;
            }

            // Defaults are set only on first load, so postbacks keep the range the user entered.
            if (!IsPostBack)
            {
                Date1.Text = DateTime.Now.ToString("yyyy-MM-dd");
                Date2.Text = DateTime.Now.ToString("yyyy-MM-dd");
                Time1.Text = "00:00";
                Time2.Text = "23:59";
            }
        }


        protected void btnFilter_Click(object sender, EventArgs e)
        {
            // Removing '-', 'T' and ':' turns a stored yyyy-MM-ddTHH:mm:ss time into 14 digits,
            // such as yyyyMMddHHmmss, and drops any fraction after them. The lower bound gets ':00'
            // and the upper bound ':59' added, both stripped the same way, so both sides compare as
            // equal-length numbers. The upper bound at 23:59 ends at second 59, so messages later
            // in that minute fall inside it.
            XmlDataSource2.XPath = string.Format(@"/History/PublicMessages/Public[substring(translate(@Time,'-T:',''),1,14) >= translate(concat({0},'T',{1},':00'),'-T:','') and substring(translate(@Time,'-T:',''),1,14) <= translate(concat({2},'T',{3},':59'),'-T:','')]",
                XPathLiteral(Date1.Text), XPathLiteral(Time1.Text), XPathLiteral(Date2.Text), XPathLiteral(Time2.Text));
        }

        /// <summary>
        /// Wraps the text as an XPath 1.0 string literal. Null gives ''. Text with only ' uses
        /// double quotes. Text with both kinds is split, so a'b"c becomes concat('a',"'",'b"c').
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

        protected string GetCustomDateValue(string date)
        {
            try
            {
                // Unparsable text shows as "-" rather than failing the row bind.
                return Convert.ToDateTime(date).ToString("yyyy-MM-dd HH:mm:ss");
            }
            catch
            {
                return "-";
            }
        }

        protected void gvDetails_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            // Cell text arrives HTML-encoded. Decoding first keeps it from being encoded twice.
            // Line breaks become <br> only after encoding, so they are the only markup added.
            string value = e.Row.Cells[2].Text;
            e.Row.Cells[2].Text = HttpUtility.HtmlEncode(HttpUtility.HtmlDecode(value)).Replace(Environment.NewLine, "<br>");
        }
    }
}
