/*
 * Drives the consolidated cumulative attendance report page through WebForm and checks what it
 * renders against the fixture's rows. Each test opens the page fresh and posts changes or clicks
 * in the order a browser would, then reads labels, list items and the Showgrid table from the
 * answer. All tests here share the one database that Data writes. Export and print use Send
 * because their answers are read as raw responses, not as a form to post again.
 */
using System;
using System.Globalization;
using System.Net.Http;
using System.Threading.Tasks;
using Xunit;

namespace AttendanceTests
{
    public class ConsolidatedReportTests : IClassFixture<ConsolidatedReportTests.Data>
    {
        public class Data : Database
        {
            public Data() : base(@"
                INSERT INTO colleges VALUES (1, 'North College', 'North Road', 4), (2, 'South College', 'South Road', 3);
                INSERT INTO degrees VALUES (10, 1, 'B.E.', 'Civil', 8), (11, 1, 'B.Tech', 'IT', 8), (20, 2, 'B.Sc', 'Physics', 6);
                INSERT INTO students (roll_no, stud_name, batch_year, degree_code, current_semester, sections) VALUES
                    ('N1', 'A', 2022, 10, 5, 'A'), ('N2', 'B', 2022, 10, 5, 'A'), ('N3', 'C', 2022, 10, 5, 'A'),
                    ('N4', 'D', 2022, 10, 5, 'B'), ('T1', 'E', 2023, 11, 3, ''), ('T2', 'F', 2023, 11, 3, ''),
                    ('S1', 'G', 2024, 20, 1, '');
                INSERT INTO subjects VALUES (1, 'Surveying', 10, 5), (2, 'Networks', 11, 3), (3, 'Optics', 20, 1);
                INSERT INTO attendance VALUES
                    ('N1', @today, 1, 1, 'P'), ('N2', @today, 1, 1, 'P'), ('N3', @today, 1, 1, 'A'),
                    ('N1', @today, 2, 1, 'A'), ('N2', @today, 2, 1, 'P'), ('N3', @today, 2, 1, 'P'),
                    ('N4', @today, 1, 1, 'P'), ('N4', @today, 3, 1, 'P'),
                    ('T1', @today, 2, 2, 'A'), ('T2', @today, 2, 2, 'A'),
                    ('S1', @today, 1, 3, 'P'), ('N1', '2020-01-01', 1, 1, 'A');") { }
        }

        private const string Path = "/AttendanceMOD/ConsoliatedCumulative_AttnReport.aspx";
        /// <summary>
        /// Matches the text the date box holds: the day without a leading zero, a two-digit month
        /// and a four-digit year. Invariant culture keeps the slashes from following the machine's
        /// locale.
        /// </summary>
        private static readonly string Today = DateTime.Today.ToString("d/MM/yyyy", CultureInfo.InvariantCulture);

        [Fact]
        public async Task OpenShowsTodayAndTheCollegesHoursWithTheReportHidden()
        {
            WebForm page = await WebForm.Open(Path);
            Assert.Equal(new[] { ("1", "North College"), ("2", "South College") }, page.Items("ddl_college"));
            Assert.Equal(Today, page.Value("txt_date"));
            Assert.Equal(new[] { "1", "2", "3", "4" }, page.Items("cbl_hour").ConvertAll(item => item.text));
            Assert.Equal("--Select--", page.Value("txt_hour"));
            // The pattern accepts disabled before or after the ID, so the check holds whichever
            // order the attributes are rendered in.
            Assert.Matches("disabled=\"disabled\"[^>]*id=\"ctl00_MainContent_txt_hour\"|id=\"ctl00_MainContent_txt_hour\"[^>]*disabled", page.Html);
            foreach (string hidden in new[] { "lblerr", "divMainContents", "lbl_norec", "div_report" })
                Assert.False(page.Shows(hidden), hidden);
        }

        [Fact]
        public async Task CollegeChangeListsItsHoursAndHidesTheReport()
        {
            // Go is posted first, so the hidden report afterwards shows that changing the college
            // hid it, not that it was never shown.
            WebForm page = await (await WebForm.Open(Path)).Post(("btn_Go", "Go"));
            Assert.True(page.Shows("divMainContents"));
            page = await page.Post(("ddl_college", "2"));
            Assert.Equal(3, page.Items("cbl_hour").Count);
            Assert.False(page.Shows("divMainContents"));
        }

        [Fact]
        public async Task HourSelectionTicksShowsAndClears()
        {
            WebForm page = await WebForm.Open(Path);
            page = await page.Post(("chk_hour", "on"));
            Assert.DoesNotMatch("id=\"ctl00_MainContent_txt_hour\"[^>]*disabled", page.Html);
            page = await page.Post(("cb_hour", "on"));
            Assert.Equal("1,2,3,4", page.Value("txt_hour"));
            // A null value removes the box from the post, which unticks hour 1 and makes it the
            // event target. The select-all box is then unticked too, so its field is missing.
            page = await page.Post(("cbl_hour$0", null));
            Assert.Equal("2,3,4", page.Value("txt_hour"));
            Assert.False(page.Fields.ContainsKey("ctl00$MainContent$cb_hour"));
            page = await page.Post(("cbl_hour$1", null), ("cbl_hour$2", null), ("cbl_hour$3", null));
            Assert.Equal("--Select--", page.Value("txt_hour"));
            page = await page.Post(("cb_hour", "on"));
            // Unticking the hour selection resets the text to the placeholder and clears every
            // tick, including the all-hours set just before.
            page = await page.Post(("chk_hour", null));
            Assert.Equal("--Select--", page.Value("txt_hour"));
            Assert.DoesNotContain("checked=\"checked\"", page.Html);
        }

        [Fact]
        public async Task GoReportsEveryHourOfEachClassWithABoldTotalRow()
        {
            WebForm page = await (await WebForm.Open(Path)).Post(("btn_Go", "Go"));
            // Hour columns count students marked present. In section A, hour 1 has N1 and N2
            // present and hour 2 has N2 and N3, so 4 present and 2 absent give 4/6 = 66.67. The
            // total row sums each column: 6 present of 10 marks is 60.00.
            Assert.Equal(new[]
            {
                new[] { "S.No", "Degree", "Branch", "Sem", "Sec", "Strength", "Hour 1", "Hour 2", "Hour 3", "Hour 4", "Total Present", "Total Absent", "Percentage" },
                new[] { "1", "B.E.", "Civil", "5", "A", "3", "2", "2", "0", "0", "4", "2", "66.67" },
                new[] { "2", "B.E.", "Civil", "5", "B", "1", "1", "0", "1", "0", "2", "0", "100.00" },
                new[] { "3", "B.Tech", "IT", "3", "", "2", "0", "0", "0", "0", "0", "2", "0.00" },
                new[] { "Total", "", "", "", "", "6", "3", "2", "1", "0", "6", "4", "60.00" },
            }, page.Rows("Showgrid"));
            Assert.Matches("<tr[^>]*font-weight:bold;[^>]*>\\s*<td>Total</td>", page.Html);
            Assert.Equal("North College", page.Text("spCollegeName"));
            Assert.Equal("North Road", page.Text("spAddr"));
            Assert.Equal("Consolidated Cumulative Attendance Report - " + Today, page.Text("spReportName"));
            Assert.True(page.Shows("div_report"));
        }

        [Fact]
        public async Task GoWithChosenHoursCountsOnlyThoseHours()
        {
            WebForm page = await (await WebForm.Open(Path)).Post(("chk_hour", "on"));
            // Only hours 1 and 3 are ticked, so hour 2's marks drop out. Section A keeps 2 present
            // and N3's 1 absent, 66.67, and the total becomes 4 present of 5 marks, 80.00.
            page = await page.Post(("btn_Go", "Go"), ("cbl_hour$0", "1"), ("cbl_hour$2", "3"));
            Assert.Equal(new[] { "S.No", "Degree", "Branch", "Sem", "Sec", "Strength", "Hour 1", "Hour 3", "Total Present", "Total Absent", "Percentage" },
                page.Rows("Showgrid")[0]);
            Assert.Equal(new[] { "1", "B.E.", "Civil", "5", "A", "3", "2", "0", "2", "1", "66.67" }, page.Rows("Showgrid")[1]);
            Assert.Equal(new[] { "Total", "", "", "", "", "6", "3", "1", "4", "1", "80.00" }, page.Rows("Showgrid")[4]);
        }

        [Theory]
        [InlineData("1/01/2021", null, "lbl_norec", "No Record(s) Found")]
        [InlineData("2021-01-01", null, "lbl_norec", "Please enter the date as d/MM/yyyy")]
        [InlineData(null, "on", "lblerr", "Please select the Hour")]
        public async Task GoWithoutAReportSaysWhy(string date, string hourSelection, string label, string message)
        {
            WebForm page = await WebForm.Open(Path);
            // A null hour selection removes chk_hour, so the first two cases vary only the date.
            // The third ticks the hour selection but leaves every hour unticked.
            page = await page.Post(("btn_Go", "Go"), ("txt_date", date ?? Today), ("chk_hour", hourSelection));
            Assert.Equal(message, page.Text(label));
            Assert.False(page.Shows("divMainContents"));
        }

        [Fact]
        public async Task ExportAsksForANameThenDownloadsTheGrid()
        {
            WebForm page = await (await WebForm.Open(Path)).Post(("btn_Go", "Go"));
            WebForm asked = await page.Post(("btn_Excel", "Export To Excel"));
            Assert.Equal("Please Enter Your Report Name", asked.Text("lbl_norec"));
            // Changing the name box posts it as the event target, which hides the prompt again.
            Assert.False((await asked.Post(("txt_excelname", "x"))).Shows("lbl_norec"));

            // The download is sent from the page that already holds the report. Its body is just
            // the grid: the header, three class rows and the total, with no form markup.
            HttpResponseMessage download = await page.Send(("btn_Excel", "Export To Excel"), ("txt_excelname", "daily"));
            Assert.Equal("attachment; filename=daily.xls", string.Join("", download.Content.Headers.GetValues("Content-Disposition")));
            string table = await download.Content.ReadAsStringAsync();
            Assert.Equal(5, WebForm.Rows(table, "Showgrid").Count);
            Assert.DoesNotContain("<form", table);
        }

        [Fact]
        public async Task PrintAnswersAPrintablePageOfTheReport()
        {
            WebForm page = await (await WebForm.Open(Path)).Post(("btn_Go", "Go"));
            string print = await (await page.Send(("btn_printmaster", "Print"))).Content.ReadAsStringAsync();
            Assert.Contains("window.print()", print);
            Assert.Contains("North College", print);
            Assert.Contains("North Road", print);
            Assert.Contains("Consolidated Cumulative Attendance Report - " + Today, print);
            // Row 4, column 12 is the total row's percentage, the same 60.00 the page shows.
            Assert.Equal("60.00", WebForm.Rows(print, "Showgrid")[4][12]);
        }
    }
}
