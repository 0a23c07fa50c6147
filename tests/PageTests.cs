/*
 * Runs the web application end to end. It starts start.sh on a free port, waits for TestPage1,
 * then posts Button1 back with the page's hidden state fields. In the answer it checks each of the
 * three grids: one header row, twelve product rows with distinct first cells, and a NameAndSkuTest
 * column in every grid but RadGrid1.
 */
using System;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

public class PageTests
{
    /// <summary>
    /// The non-greedy group stops each match at the first closing tag, and attributes on the
    /// opening tag are skipped.
    /// </summary>
    static string[] Cells(string row, string cell)
    {
        return Regex.Matches(row, "<" + cell + "[^>]*>(.*?)</" + cell + ">").Cast<Match>().Select(match => match.Groups[1].Value).ToArray();
    }

    /// <summary>
    /// Starts the application with start.sh, opens TestPage1 and clicks Button1 as a browser does.
    /// </summary>
    [Fact]
    public void Button1FillsTheThreeGridsWithTwelveProducts()
    {
        // Port 0 lets the system pick a free loopback port. The listener is stopped again so the
        // server started below can bind it.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint) listener.LocalEndpoint).Port;
        listener.Stop();
        ProcessStartInfo start = new ProcessStartInfo("bash", "start.sh") { WorkingDirectory = ProductsBOTests.Root, UseShellExecute = false };
        start.EnvironmentVariables["PORT"] = port.ToString();
        Process server = Process.Start(start);
        try
        {
            string url = "http://127.0.0.1:" + port + "/TestPage1.aspx", page = null;
            WebClient client = new WebClient();
            // Polls once a second while the server starts. The filter stops catching once i
            // reaches 180, so the 181st failure escapes and fails the test after about three
            // minutes.
            for (int i = 0; page == null; i++)
            {
                try { page = client.DownloadString(url); }
                catch (WebException) when (i < 180) { Thread.Sleep(1000); }
            }
            Assert.Contains("id=\"Button1\"", page);
            // Before the click the grids have no data rows, so the page holds no table cells at
            // all.
            Assert.DoesNotContain("<td", page);

            // A browser posts the clicked button's name and value along with the hidden
            // __VIEWSTATE and __EVENTVALIDATION fields. Copying them from the first page lets the
            // server take this as a Button1 click on that page.
            NameValueCollection form = new NameValueCollection { { "Button1", "Button" } };
            foreach (Match field in Regex.Matches(page, "name=\"(__VIEWSTATE|__EVENTVALIDATION)\" id=\"\\w+\" value=\"([^\"]*)\""))
                form.Add(field.Groups[1].Value, field.Groups[2].Value);
            string answer = Encoding.UTF8.GetString(client.UploadValues(url, form));

            foreach (string grid in new[] { "RadGrid1", "RadGrid2", "GridView1" })
            {
                // Singleline lets the dot span newlines. The table match runs from the grid's
                // opening tag to the first closing table tag, and the rows are then taken from
                // that text.
                string[] rows = Regex.Matches(Regex.Match(answer, "<table[^>]*id=\"" + grid + "\".*?</table>", RegexOptions.Singleline).Value, "<tr>.*?</tr>", RegexOptions.Singleline)
                    .Cast<Match>().Select(match => match.Value).ToArray();
                // Thirteen rows: one header row plus twelve products.
                Assert.Equal(13, rows.Length);
                string[][] products = rows.Skip(1).Select(row => Cells(row, "td")).ToArray();
                Assert.Equal(12, products.Select(cells => cells[0]).Distinct().Count());
                int custom = Array.IndexOf(Cells(rows[0], "th"), "NameAndSkuTest");
                // NameAndSkuTest must appear in the headers of RadGrid2 and GridView1 and must be
                // absent from RadGrid1.
                Assert.Equal(grid != "RadGrid1", custom >= 0);
                if (custom >= 0)
                    foreach (string[] cells in products)
                        Assert.Equal(cells[2] + "_" + cells[1], cells[custom]);
            }
        }
        finally
        {
            // Sends SIGTERM to the bash process, then waits for it to exit so the server does not
            // outlive the test.
            Process.Start("kill", "-TERM " + server.Id).WaitForExit();
            server.WaitForExit();
        }
    }
}
