using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

// Every test class replaces the site's one database, so the classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AttendanceTests
{
    /// <summary>
    /// A class fixture that gives its test class a fresh database: the schema and the class's own
    /// rows, written to the file the site under test reads (ATTENDANCE_DB, set by tests/run.sh).
    /// </summary>
    public abstract class Database
    {
        public static readonly string Today = DateTime.Today.ToString("yyyy-MM-dd");

        protected Database(string rows)
        {
            string path = Environment.GetEnvironmentVariable("ATTENDANCE_DB");
            string schema = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql"));
            string fresh = path + ".new";
            File.Delete(fresh);
            ProcessStartInfo start = new ProcessStartInfo("sqlite3", fresh) { RedirectStandardInput = true };
            using (Process sqlite = Process.Start(start))
            {
                sqlite.StandardInput.Write(schema + rows.Replace("@today", "'" + Today + "'"));
                sqlite.StandardInput.Close();
                sqlite.WaitForExit();
                Assert.Equal(0, sqlite.ExitCode);
            }
            // A rename swaps the whole file at once, so the site never finds it missing.
            File.Move(fresh, path, true);
        }
    }

    /// <summary>
    /// A Web Forms page as a browser holds it: its HTML and the form values it would post back.
    /// Control names are given by ID; the master page's prefix is added.
    /// </summary>
    public class WebForm
    {
        public static readonly HttpClient Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false })
        {
            BaseAddress = new Uri(Environment.GetEnvironmentVariable("SITE_URL") ?? "http://127.0.0.1:18080"),
            Timeout = TimeSpan.FromMinutes(3)
        };

        private const string Prefix = "ctl00$MainContent$";
        private readonly string path;
        public readonly string Html;
        public readonly Dictionary<string, string> Fields = new Dictionary<string, string>();

        private WebForm(string path, string html)
        {
            this.path = path;
            Html = html;
            Assert.DoesNotContain("exceptionMessage", html);
            foreach (Match input in Regex.Matches(html, "<input [^>]*>"))
            {
                string type = Attribute(input.Value, "type"), name = Attribute(input.Value, "name");
                if (name != null && (type == "hidden" || type == "text" || type == "password"
                    || (type == "checkbox" && input.Value.Contains("checked=\""))))
                    Fields[name] = Attribute(input.Value, "value") ?? (type == "checkbox" ? "on" : "");
            }
            foreach (Match select in Regex.Matches(html, "<select [^>]*>(.*?)</select>", RegexOptions.Singleline))
            {
                MatchCollection options = Regex.Matches(select.Groups[1].Value, "<option [^>]*>");
                Match chosen = options.FirstOrDefault(option => option.Value.Contains("selected=\"")) ?? options.FirstOrDefault();
                Fields[Attribute(select.Value, "name")] = chosen == null ? "" : Attribute(chosen.Value, "value");
            }
        }

        private static string Attribute(string tag, string name)
        {
            Match match = Regex.Match(tag, "\\s" + name + "=\"([^\"]*)\"");
            return match.Success ? WebUtility.HtmlDecode(match.Groups[1].Value) : null;
        }

        public static async Task<WebForm> Open(string path)
        {
            HttpResponseMessage response = await Client.GetAsync(path);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return new WebForm(path, await response.Content.ReadAsStringAsync());
        }

        /// <summary>
        /// Posts the form back with the given values (null unticks a checkbox). The event target is
        /// the first name given, unless that name is a button, which is posted as clicked.
        /// </summary>
        public async Task<HttpResponseMessage> Send(params (string id, string value)[] values)
        {
            Dictionary<string, string> form = new Dictionary<string, string>(Fields);
            foreach ((string id, string value) in values)
                if (value == null)
                    form.Remove(Prefix + id);
                else
                    form[Prefix + id] = value;
            bool button = values.Length > 0 && Regex.IsMatch(Html, "type=\"submit\" name=\"" + Regex.Escape(Prefix + values[0].id) + "\"");
            form["__EVENTTARGET"] = values.Length == 0 || button ? "" : Prefix + values[0].id;
            return await Client.PostAsync(path, new FormUrlEncodedContent(form));
        }

        public async Task<WebForm> Post(params (string id, string value)[] values)
        {
            HttpResponseMessage response = await Send(values);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return new WebForm(path, await response.Content.ReadAsStringAsync());
        }

        private static string ClientId(string id)
        {
            return "ctl00_MainContent_" + id;
        }

        /// <summary>Whether the control was rendered (server controls with Visible false are not).</summary>
        public bool Shows(string id)
        {
            return Html.Contains("id=\"" + ClientId(id) + "\"");
        }

        /// <summary>The text inside the element with this ID.</summary>
        public string Text(string id)
        {
            Match match = Regex.Match(Html, "id=\"" + ClientId(id) + "\"[^>]*>(.*?)</", RegexOptions.Singleline);
            Assert.True(match.Success, id + " is not on the page");
            return WebUtility.HtmlDecode(match.Groups[1].Value).Trim();
        }

        public string Value(string id)
        {
            return Fields[Prefix + id];
        }

        /// <summary>The (value, text) pairs of a list control's options or check boxes.</summary>
        public List<(string value, string text)> Items(string id)
        {
            Match select = Regex.Match(Html, "<select [^>]*id=\"" + ClientId(id) + "\"[^>]*>(.*?)</select>", RegexOptions.Singleline);
            if (select.Success)
                return Regex.Matches(select.Groups[1].Value, "<option [^>]*value=\"([^\"]*)\">([^<]*)</option>")
                    .Select(m => (WebUtility.HtmlDecode(m.Groups[1].Value), WebUtility.HtmlDecode(m.Groups[2].Value))).ToList();
            return Regex.Matches(Html, "name=\"" + Regex.Escape(Prefix + id) + "\\$\\d+\" [^>]*value=\"([^\"]*)\"[^>]*/><label[^>]*>([^<]*)<")
                .Select(m => (m.Groups[1].Value, m.Groups[2].Value)).ToList();
        }

        /// <summary>The cell texts of a table's rows, header row first.</summary>
        public static List<string[]> Rows(string html, string id)
        {
            Match table = Regex.Match(html, "<table[^>]*id=\"" + ClientId(id) + "\"[^>]*>(.*?)</table>", RegexOptions.Singleline);
            Assert.True(table.Success, id + " is not on the page");
            return Regex.Matches(table.Groups[1].Value, "<tr[^>]*>(.*?)</tr>", RegexOptions.Singleline)
                .Select(row => Regex.Matches(row.Groups[1].Value, "<t[hd][^>]*>(.*?)</t[hd]>", RegexOptions.Singleline)
                    .Select(cell => WebUtility.HtmlDecode(Regex.Replace(cell.Groups[1].Value, "<[^>]*>", "")).Trim()).ToArray())
                .ToList();
        }

        public List<string[]> Rows(string id)
        {
            return Rows(Html, id);
        }
    }
}
