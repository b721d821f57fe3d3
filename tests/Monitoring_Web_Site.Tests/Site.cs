/*
 * Finds the folder holding start.sh by walking up from the test binaries, copies the two sample
 * XML files from stubs into src, runs start.sh on a free loopback port and polls until the site
 * answers. One instance is shared by every test class in the "site" collection. Get, Page and Post
 * block on each request, and Rows and Value scrape the returned HTML with regular expressions.
 * Dispose closes the client and stops the script.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace Monitoring_Web_Site.Tests
{
    /// <summary>
    /// Puts the sample data from stubs/ in place, serves the site through start.sh on a free
    /// loopback port, and stops it when the tests are done.
    /// </summary>
    public sealed class Site : IDisposable
    {
        public readonly string Root;
        private readonly Process server;
        private readonly HttpClient client;

        public Site()
        {
            Root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(Root, "start.sh")))
            {
                Root = Path.GetDirectoryName(Root);
            }
            Directory.CreateDirectory(Path.Combine(Root, "src", "Monitoring"));
            // Overwriting lets every run start from the sample data, replacing copies left by an
            // earlier run.
            File.Copy(Path.Combine(Root, "stubs", "Monitoring.Xml"), Path.Combine(Root, "src", "Monitoring", "Monitoring.Xml"), true);
            File.Copy(Path.Combine(Root, "stubs", "ServerChatHistory.xml"), Path.Combine(Root, "src", "ServerChatHistory.xml"), true);

            int port = FreePort();
            var start = new ProcessStartInfo("bash", "start.sh") { WorkingDirectory = Root };
            start.Environment["PORT"] = port.ToString();
            server = Process.Start(start);
            // Redirects are not followed, so a test can see a 302 instead of the page it points
            // to.
            client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false })
            {
                BaseAddress = new Uri("http://127.0.0.1:" + port + "/")
            };
            // Polls once a second; a refused connection surfaces from .Result as an
            // AggregateException and is swallowed so the loop retries.
            for (var waited = Stopwatch.StartNew(); ; Thread.Sleep(1000))
            {
                try
                {
                    if (client.GetAsync("NoData.aspx").Result.IsSuccessStatusCode) break;
                }
                catch (AggregateException)
                {
                }
                // Gives up after three minutes or as soon as the script exits, releasing the
                // client and process before throwing.
                if (waited.Elapsed > TimeSpan.FromMinutes(3) || server.HasExited)
                {
                    Dispose();
                    throw new InvalidOperationException("start.sh did not serve the site");
                }
            }
        }

        /// <summary>A port that is free, with the one after it free for the FastCGI server.</summary>
        private static int FreePort()
        {
            while (true)
            {
                // Port 0 lets the OS choose; the first listener stays open while port + 1 is
                // tried, then both are released before the number is returned.
                var first = new TcpListener(IPAddress.Loopback, 0);
                first.Start();
                int port = ((IPEndPoint)first.LocalEndpoint).Port;
                try
                {
                    // If port + 1 is taken, the SocketException is ignored and the loop asks the
                    // OS for another port.
                    var second = new TcpListener(IPAddress.Loopback, port + 1);
                    second.Start();
                    second.Stop();
                    return port;
                }
                catch (SocketException)
                {
                }
                finally
                {
                    first.Stop();
                }
            }
        }

        public HttpResponseMessage Get(string page) => client.GetAsync(page).Result;

        /// <summary>
        /// Throws on any non-2xx status, redirects included; use Get to inspect those.
        /// </summary>
        public string Page(string page) => Get(page).EnsureSuccessStatusCode().Content.ReadAsStringAsync().Result;

        /// <summary>Posts the form back as a browser does: its hidden fields plus the given ones.</summary>
        public string Post(string page, string html, params (string Name, string Value)[] fields)
        {
            // Matches only hidden inputs written with type, name, id and value in that order.
            // Values are HTML-decoded because the form posts raw text, and a repeated name makes
            // ToDictionary throw.
            var form = Regex.Matches(html, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\"")
                .ToDictionary(m => m.Groups[1].Value, m => WebUtility.HtmlDecode(m.Groups[2].Value));
            foreach (var field in fields)
            {
                // Given fields replace hidden ones of the same name, such as __EVENTTARGET.
                form[field.Name] = field.Value;
            }
            var response = client.PostAsync(page, new FormUrlEncodedContent(form)).Result;
            return response.EnsureSuccessStatusCode().Content.ReadAsStringAsync().Result;
        }

        /// <summary>The cells, as served, of each data row of the grid with that id; null when it is not shown.</summary>
        public static List<string[]> Rows(string html, string grid)
        {
            // The lazy match with Singleline stops at the first </table> after the grid's opening
            // tag.
            var table = Regex.Match(html, "<table[^>]* id=\"" + grid + "\".*?</table>", RegexOptions.Singleline);
            if (!table.Success) return null;
            return Regex.Matches(table.Value, "<tr>(.*?)</tr>", RegexOptions.Singleline)
                .Select(row => Regex.Matches(row.Groups[1].Value, "<td>(.*?)</td>", RegexOptions.Singleline)
                    .Select(cell => cell.Groups[1].Value).ToArray())
                .Where(cells => cells.Length > 0)
                .ToList();
        }

        /// <summary>The value of the input with that name.</summary>
        public static string Value(string html, string name)
        {
            var input = Regex.Match(html, "<input[^>]* name=\"" + name + "\"[^>]*>").Value;
            // A missing input or value attribute yields an empty string, since a failed match's
            // group value is empty.
            return Regex.Match(input, "value=\"([^\"]*)\"").Groups[1].Value;
        }

        public void Dispose()
        {
            client.Dispose();
            // Sends SIGTERM through kill, then waits up to 30 seconds for the script to exit.
            Process.Start("kill", "-TERM " + server.Id).WaitForExit();
            server.WaitForExit(30000);
        }
    }

    /// <summary>
    /// xUnit builds one Site for the whole collection, runs its tests one after another and
    /// disposes it after the last.
    /// </summary>
    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<Site>
    {
    }
}
