/*
 * Tests the subject-wise split-up report, which lists each student's mark for one subject on every
 * day and hour in a date range, with conducted and attended counts and a percentage. The batch,
 * degree, branch, semester, section and subject lists cascade: each change reloads the lists after
 * it and hides any report. CivilSemesterTwo and Go post those choices in order before the report
 * is built. The fixture's marks carry fixed dates, so the report covers the same marks whatever
 * day the tests run.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace AttendanceTests
{
    public class SplitupReportTests : IClassFixture<SplitupReportTests.Data>
    {
        public class Data : Database
        {
            /// <summary>
            /// Twelve section A students, C01 to C12, get a Surveying mark in hour 1 of the first
            /// day and hour 2 of the second. C02 is absent on the first day, and C01 and C02 on the
            /// second. The last rows add hour 3 of the first day for C01 and C02 only, plus a
            /// section B mark, a subject 2 mark and one outside the tested range, none of which
            /// reach the section A Surveying report.
            /// </summary>
            public Data() : base(@"
                INSERT INTO colleges VALUES (1, 'North College', 'North Road', 6);
                INSERT INTO degrees VALUES (10, 1, 'B.E.', 'Civil', 4), (11, 1, 'B.E.', 'Mech', 2), (12, 1, 'B.Sc', 'Maths', 3);
                WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 12)
                INSERT INTO students (roll_no, reg_no, stud_name, batch_year, degree_code, current_semester, sections)
                    SELECT printf('C%02d', i), printf('R%02d', i), printf('Student %02d', i), 2022, 10, 2, 'A' FROM n;
                INSERT INTO students (roll_no, stud_name, batch_year, degree_code, current_semester, sections) VALUES
                    ('C13', 'Other Section', 2022, 10, 2, 'B'), ('M1', 'Mech', 2022, 11, 2, ''), ('X1', 'Maths', 2023, 12, 1, '');
                INSERT INTO subjects VALUES (1, 'Surveying', 10, 2), (2, 'Hydraulics', 10, 2), (3, 'Drawing', 10, 1), (4, 'Thermal', 11, 1);
                INSERT INTO attendance SELECT roll_no, '2026-01-05', 1, 1, CASE roll_no WHEN 'C02' THEN 'A' ELSE 'P' END
                    FROM students WHERE sections = 'A';
                INSERT INTO attendance SELECT roll_no, '2026-01-06', 2, 1, CASE WHEN roll_no IN ('C01', 'C02') THEN 'A' ELSE 'P' END
                    FROM students WHERE sections = 'A';
                INSERT INTO attendance VALUES ('C01', '2026-01-05', 3, 1, 'P'), ('C02', '2026-01-05', 3, 1, 'A'),
                    ('C13', '2026-01-05', 1, 1, 'A'), ('C01', '2026-01-05', 4, 2, 'A'), ('C01', '2026-02-01', 1, 1, 'A');") { }
        }

        private const string Path = "/AttendanceMOD/singlesubjectwise_splitup_attnd_report.aspx";

        /// <summary>Batch 2022, B.E. Civil, semester 2, section A: subjects Hydraulics (2) and Surveying (1).</summary>
        private static async Task<WebForm> CivilSemesterTwo()
        {
            // Choosing batch 2022 loads B.E. Civil first, and semester 2 then loads its subjects.
            // The section list keeps its first entry, A.
            return await (await (await WebForm.Open(Path)).Post(("ddlbatch", "2022"))).Post(("ddlduration", "2"));
        }

        /// <summary>
        /// A shortage of 100 keeps every student, since no percentage can exceed 100.
        /// </summary>
        private static async Task<WebForm> Go(WebForm page, string shortage = "100", string to = "6/01/2026")
        {
            return await page.Post(("btnGo", "Go"), ("ddlsubject", "1"), ("txtFromDate", "5/01/2026"), ("txtToDate", to),
                ("txtAttShoratgePecentage", shortage));
        }

        private static string[] Texts(WebForm page, string id)
        {
            return page.Items(id).Select(item => item.text).ToArray();
        }

        [Fact]
        public async Task OpenListsTheNewestBatchsClassAndTodaysDates()
        {
            WebForm page = await WebForm.Open(Path);
            // Batches are listed newest first, and the first one drives the rest. Batch 2023 has
            // only X1, in B.Sc Maths with three semesters and a blank section. That degree has no
            // subjects, so the section and subject lists are empty.
            Assert.Equal(new[] { "2023", "2022" }, Texts(page, "ddlbatch"));
            Assert.Equal(new[] { "B.Sc" }, Texts(page, "ddldegree"));
            Assert.Equal(new[] { ("12", "Maths") }, page.Items("ddlbranch"));
            Assert.Equal(new[] { "1", "2", "3" }, Texts(page, "ddlduration"));
            Assert.Empty(page.Items("ddlsec"));
            Assert.Empty(page.Items("ddlsubject"));
            string today = DateTime.Today.ToString("d/MM/yyyy", CultureInfo.InvariantCulture);
            Assert.Equal(today, page.Value("txtFromDate"));
            Assert.Equal(today, page.Value("txtToDate"));
            foreach (string hidden in new[] { "frmlbl", "tolbl", "tofromlbl", "divMainContents" })
                Assert.False(page.Shows(hidden), hidden);
        }

        [Fact]
        public async Task EachListReloadsTheListsAfterItAndHidesTheReport()
        {
            WebForm page = await (await WebForm.Open(Path)).Post(("ddlbatch", "2022"));
            Assert.Equal(new[] { ("10", "Civil"), ("11", "Mech") }, page.Items("ddlbranch"));
            // Civil lasts four semesters. Semester 1 is chosen by default, so only Drawing is
            // listed.
            Assert.Equal(new[] { "1", "2", "3", "4" }, Texts(page, "ddlduration"));
            Assert.Equal(new[] { "A", "B" }, Texts(page, "ddlsec"));
            Assert.Equal(new[] { "Drawing" }, Texts(page, "ddlsubject"));
            page = await Go(await page.Post(("ddlduration", "2")));
            Assert.True(page.Shows("divMainContents"));
            page = await page.Post(("ddlbranch", "11"));
            // Mech lasts two semesters, and M1 has a blank section, so no section is listed.
            Assert.Equal(new[] { "1", "2" }, Texts(page, "ddlduration"));
            Assert.Empty(page.Items("ddlsec"));
            Assert.Equal(new[] { "Thermal" }, Texts(page, "ddlsubject"));
            Assert.False(page.Shows("divMainContents"));
        }

        [Fact]
        public async Task DateChecksShowAndHideTheirLabels()
        {
            WebForm page = await WebForm.Open(Path);
            page = await page.Post(("txtFromDate", ""));
            Assert.True(page.Shows("frmlbl"));
            // The from date is the event target, yet the invalid to date is checked on the same
            // postback.
            page = await page.Post(("txtFromDate", "7/01/2026"), ("txtToDate", "31/02/2026"));
            Assert.False(page.Shows("frmlbl"));
            Assert.True(page.Shows("tolbl"));
            // A to date before the from date hides the format label and shows the order label, and
            // Go is then refused.
            page = await page.Post(("txtToDate", "6/01/2026"));
            Assert.False(page.Shows("tolbl"));
            Assert.True(page.Shows("tofromlbl"));
            page = await page.Post(("btnGo", "Go"));
            Assert.False(page.Shows("divMainContents"));
            page = await page.Post(("txtToDate", "8/01/2026"));
            Assert.False(page.Shows("tofromlbl"));
        }

        [Fact]
        public async Task GoListsTheClassesMarksForTheSubjectTenToAPage()
        {
            WebForm page = await Go(await CivilSemesterTwo());
            var rows = page.Rows("Showgrid");
            // Columns are the day and hour pairs with a Surveying mark for the class, in date then
            // hour order. C01 has P, P, A: 3 conducted, 2 attended, 66.67. C03 has no hour 3 mark,
            // so that cell is blank and only 2 hours count, giving 100.00.
            Assert.Equal(new[] { "S.No", "Roll No", "Reg No", "Student Name", "05/01/2026 H1", "05/01/2026 H3", "06/01/2026 H2",
                "Conducted", "Attended", "Percentage" }, rows[0]);
            Assert.Equal(new[] { "1", "C01", "R01", "Student 01", "P", "P", "A", "3", "2", "66.67" }, rows[1]);
            Assert.Equal(new[] { "2", "C02", "R02", "Student 02", "A", "A", "A", "3", "0", "0.00" }, rows[2]);
            Assert.Equal(new[] { "3", "C03", "R03", "Student 03", "P", "", "P", "2", "2", "100.00" }, rows[3]);
            // Ten students fit on a page plus the header, so twelve students make two pages.
            Assert.Equal(11, rows.Count);
            Assert.Contains("style=\"color:Red;\">A</td>", page.Html);
            Assert.Equal("No of Students : 12", page.Text("Buttontotal"));
            Assert.Equal(new[] { "1", "2" }, Texts(page, "ddlpage"));
            Assert.Equal("North College", page.Text("spCollegeName"));
            Assert.Equal("B.E. - Civil", page.Text("spDegreeName"));
            Assert.Equal("Subject : Surveying", page.Text("spProgremme"));
            Assert.Equal("Section : A", page.Text("spSection"));

            rows = (await page.Post(("ddlpage", "2"))).Rows("Showgrid");
            Assert.Equal(new[] { "11", "12" }, rows.Skip(1).Select(row => row[0]));
        }

        [Fact]
        public async Task ShortageListsOnlyStudentsAtOrBelowIt()
        {
            // Only students at or below 66.67 are listed: C01 at exactly 66.67 and C02 at 0.00,
            // renumbered from 1. Everyone else is at 100.00.
            WebForm page = await Go(await CivilSemesterTwo(), shortage: "66.67");
            Assert.Equal(new[] { "1 C01", "2 C02" }, page.Rows("Showgrid").Skip(1).Select(row => row[0] + " " + row[1]));
            Assert.Equal("No of Students : 2", page.Text("Buttontotal"));
        }

        [Theory]
        [InlineData("4", null, "Please Select the Subject")]
        [InlineData(null, "1/01/2026", "No Record(s) Found")]
        public async Task GoWithoutAReportSaysWhy(string semester, string to, string message)
        {
            WebForm page = await CivilSemesterTwo();
            if (semester != null)
                page = await page.Post(("ddlduration", semester));
            // Civil's semester 4 has no subjects, so Go has no subject to report. A range that
            // starts and ends on the same earlier day holds no marks.
            page = await page.Post(("btnGo", "Go"), ("txtFromDate", "1/01/2026"), ("txtToDate", to ?? "6/01/2026"));
            Assert.Equal(message, page.Text("errlbl"));
            Assert.False(page.Shows("divMainContents"));
        }

        [Fact]
        public async Task ExportAndPrintHoldEveryListedRow()
        {
            WebForm page = await Go(await CivilSemesterTwo());
            Assert.Equal("Please Enter Your Report Name", (await page.Post(("btnxl", "Export Excel"))).Text("errmsg"));

            // Export and print both carry all twelve students, not just the ten on the current
            // page, so each table has 13 rows counting the header.
            var download = await page.Send(("btnxl", "Export Excel"), ("txtexcel", "civil"));
            Assert.Equal("attachment; filename=civil.xls", string.Join("", download.Content.Headers.GetValues("Content-Disposition")));
            Assert.Equal(13, WebForm.Rows(await download.Content.ReadAsStringAsync(), "Showgrid").Count);

            string print = await (await page.Send(("btnprintmaster", "Print"))).Content.ReadAsStringAsync();
            Assert.Contains("window.print()", print);
            Assert.Contains("Subject : Surveying", print);
            Assert.Equal(13, WebForm.Rows(print, "Showgrid").Count);
        }
    }
}
