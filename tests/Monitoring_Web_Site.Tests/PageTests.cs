/*
 * Exercises two pages of the running site over HTTP through the shared Site fixture. The tests
 * cover first load, filter postbacks, selecting a grid row, the chat listing and the redirect
 * taken when a data file is gone. Filter posts a page back with a fixed whole-day period, and
 * Column pulls one cell from every data row of a grid.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Monitoring_Web_Site.Tests
{
    [Collection("site")]
    public class PageTests
    {
        private readonly Site site;

        public PageTests(Site site)
        {
            this.site = site;
        }

        /// <summary>
        /// The fixed fields come after the caller's, and Post applies fields in order, so they
        /// override same-named ones; the period runs from 00:00 to 23:59 of one day, and btnFilter
        /// posts as the clicked button.
        /// </summary>
        private string Filter(string page, string html, params (string, string)[] fields)
        {
            return site.Post(page, html, fields.Concat(new[] { ("Date1", "2026-08-01"), ("Time1", "00:00"),
                ("Date2", "2026-08-01"), ("Time2", "23:59"), ("btnFilter", "Filter") }).ToArray());
        }

        /// <summary>
        /// Rows returns null when the grid is not rendered, so this throws in that case instead of
        /// returning an empty array.
        /// </summary>
        private static string[] Column(string html, string grid, int column)
        {
            return Site.Rows(html, grid).Select(cells => cells[column]).ToArray();
        }

        [Fact]
        public void ApplicationsFirstLoadListsEachUserOnceSortedAndToday()
        {
            string html = site.Page("WebForm1.aspx");

            // Option texts are HTML-decoded, so the served o&#39;brien compares as o'brien; the
            // expected list is distinct and alphabetical.
            var users = Regex.Matches(html, "<option[^>]*>([^<]*)</option>").Select(m => WebUtility.HtmlDecode(m.Groups[1].Value));
            Assert.Equal(new[] { "alice", "bob", "dave", "o'brien" }, users);
            // DateTime.Now is local time, matching a page that defaults to the whole current day
            // on first load.
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            Assert.Equal(new[] { today, "00:00", today, "23:59" },
                new[] { "Date1", "Time1", "Date2", "Time2" }.Select(name => Site.Value(html, name)));
        }

        [Fact]
        public void ApplicationsFilterKeepsTheUsersStartedLaunchesInThePeriod()
        {
            string html = site.Page("WebForm1.aspx");

            // Cell 3 of each gvApplications row holds the handle.
            Assert.Equal(new[] { "H2", "H7" }, Column(Filter("WebForm1.aspx", html, ("listUsers", "alice")), "gvApplications", 3));
            Assert.Equal(new[] { "H4" }, Column(Filter("WebForm1.aspx", html, ("listUsers", "o'brien")), "gvApplications", 3));
        }

        [Fact]
        public void ApplicationsSelectShowsEveryRecordOfTheHandleUntilTheNextFilter()
        {
            string filtered = Filter("WebForm1.aspx", site.Page("WebForm1.aspx"), ("listUsers", "alice"));

            // Setting __EVENTTARGET and __EVENTARGUMENT to Select$0 reproduces the postback a
            // GridView row's Select link makes for the first row.
            string selected = site.Post("WebForm1.aspx", filtered, ("listUsers", "alice"),
                ("__EVENTTARGET", "gvApplications"), ("__EVENTARGUMENT", "Select$0"));
            Assert.Equal(new[] { "H2", "H7" }, Column(selected, "gvApplications", 3));
            var details = Site.Rows(selected, "gvDetails").Select(cells => string.Join(" ", cells));
            Assert.Equal(new[] { "LaunchApplication 2026-08-01 10:00:00", "CloseApplication 2026-08-01 10:30:00" }, details);

            // A fresh filter postback drops the details grid entirely, so Rows gives null rather
            // than an empty list.
            Assert.Null(Site.Rows(Filter("WebForm1.aspx", selected, ("listUsers", "alice")), "gvDetails"));
        }

        [Fact]
        public void ChatListsMessagesAndFilterKeepsThePeriod()
        {
            string html = site.Page("WebForm17.aspx");
            var rows = Site.Rows(html, "gvDetails");
            Assert.Equal(6, rows.Count);
            // Row 4 of the unfiltered list has "-" in its first cell and dave in its second.
            Assert.Equal(new[] { "-", "dave" }, rows[4].Take(2));

            var messages = Column(Filter("WebForm17.aspx", html), "gvDetails", 2);
            Assert.Equal(3, messages.Length);
            Assert.Equal("good morning", messages[0]);
            // The message is served HTML-encoded, with its line break turned into <br>, and an
            // optional \r may precede it.
            Assert.Matches("^1 &lt; 2 &gt; 0\r?<br>second line$", messages[1]);
            Assert.Equal("last minute", messages[2]);
        }

        [Theory]
        [InlineData("WebForm1.aspx", "src/Monitoring/Monitoring.Xml")]
        [InlineData("WebForm17.aspx", "src/ServerChatHistory.xml")]
        public void PageWithoutItsDataFileRedirectsToNoData(string page, string dataFile)
        {
            string path = Path.Combine(site.Root, dataFile);
            // The file is moved rather than deleted, and the finally block restores it, because
            // every test in the collection shares one running site.
            File.Move(path, path + ".aside");
            try
            {
                var response = site.Get(page);
                // Get does not follow redirects, so the 302 and its Location header reach the
                // test.
                Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
                Assert.EndsWith("NoData.aspx", response.Headers.Location.ToString());
            }
            finally
            {
                File.Move(path + ".aside", path);
            }
            Assert.Contains("No monitoring data", site.Page("NoData.aspx"));
        }
    }
}
