/*
 * Tests the late-entry page, which looks a student up by smart card or roll number and records at
 * most one late entry per student per day. Lookups go through the page's postbacks, while the
 * Getrno page method is called directly with JSON. The fixture's one earlier entry for N003 is
 * what makes the expected count 2 once a second entry is added.
 */
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace AttendanceTests
{
    public class LateEntryTests : IClassFixture<LateEntryTests.Data>
    {
        public class Data : Database
        {
            /// <summary>
            /// The third student column is the smart card number the page looks up. S001 belongs to
            /// South College's degree, so a lookup from the default North College does not find it.
            /// </summary>
            public Data() : base(@"
                INSERT INTO colleges VALUES (1, 'North College', 'North Road', 6), (2, 'South College', 'South Road', 7);
                INSERT INTO degrees VALUES (10, 1, 'B.E.', 'Civil', 8), (20, 2, 'B.Sc', 'Physics', 6);
                INSERT INTO students VALUES
                    ('N001', 'R1', 'C1', 'Asha', 'Day Scholar', 2022, 10, 5, 'A', 'photos/n001.jpg'),
                    ('N002', 'R2', 'C2', 'Babu', 'Hostler', 2022, 10, 5, 'A', ''),
                    ('N003', 'R3', 'C3', 'Chitra', 'Hostler', 2022, 10, 5, 'A', ''),
                    ('S001', 'R9', 'C9', 'Devi', 'Day Scholar', 2022, 20, 3, '', '');
                INSERT INTO late_entries VALUES ('N003', '2020-01-01', '09:00:00');") { }
        }

        private const string Path = "/Late_Attendance.aspx";

        private static async Task<WebForm> LookUpByRollNo(string value)
        {
            // Switching the lookup type to roll number first makes txt_rollno the box the page
            // renders. Posting the value then makes that box the event target.
            WebForm page = await (await WebForm.Open(Path)).Post(("ddlrollno", "1"));
            return await page.Post(("txt_rollno", value));
        }

        [Fact]
        public async Task OpenListsTheCollegesWithTheSmartCardBox()
        {
            WebForm page = await WebForm.Open(Path);
            Assert.Equal(new[] { ("1", "North College"), ("2", "South College") }, page.Items("ddl_College"));
            Assert.True(page.Shows("txt_smartno"));
            Assert.False(page.Shows("txt_rollno"));
            Assert.False(page.Shows("lbl_error"));
        }

        [Fact]
        public async Task LookupTypeSwitchesTheBoxAndClearsThePanel()
        {
            WebForm page = await WebForm.Open(Path);
            page = await page.Post(("ddlrollno", "1"));
            Assert.True(page.Shows("txt_rollno"));
            Assert.False(page.Shows("txt_smartno"));
            page = await page.Post(("txt_rollno", "N002"));
            Assert.Equal("Babu", page.Value("txt_studentname"));

            // Switching back empties the looked-up student and the entry message, not just the
            // input box.
            page = await page.Post(("ddlrollno", "0"));
            Assert.True(page.Shows("txt_smartno"));
            Assert.False(page.Shows("txt_rollno"));
            Assert.Equal("", page.Value("txt_studentname"));
            Assert.Equal("", page.Text("lbl_att"));
        }

        [Fact]
        public async Task SmartCardShowsTheStudentAndRecordsOneEntryADay()
        {
            WebForm page = await WebForm.Open(Path);
            page = await page.Post(("txt_smartno", "C1"));
            Assert.Equal("Asha", page.Value("txt_studentname"));
            Assert.Equal("N001", page.Value("txt_roll_no"));
            Assert.Equal("R1", page.Value("Txtreg"));
            Assert.Equal("Day Scholar", page.Value("txt_studenttype"));
            Assert.Equal("B.E. - Civil", page.Value("txt_degree"));
            Assert.Contains("photos/n001.jpg", page.Html);
            Assert.StartsWith("Late entry recorded at ", page.Text("lbl_att"));
            Assert.Equal("1", page.Text("lblcon"));
            Assert.False(page.Shows("lbl_error"));

            // Looking up the same card again on the same day reports the earlier time and leaves
            // the count at 1.
            page = await page.Post(("txt_smartno", "C1"));
            Assert.StartsWith("Late entry already recorded today at ", page.Text("lbl_att"));
            Assert.Equal("1", page.Text("lblcon"));
        }

        [Fact]
        public async Task RollNoRecordsAnotherDaysEntryAndCountsBoth()
        {
            WebForm page = await LookUpByRollNo("N003");
            Assert.Equal("Chitra", page.Value("txt_studentname"));
            Assert.StartsWith("Late entry recorded at ", page.Text("lbl_att"));
            // The count includes the fixture's earlier-day entry for N003 plus the one just
            // recorded.
            Assert.Equal("2", page.Text("lblcon"));
        }

        [Fact]
        public async Task StudentOfAnotherCollegeIsNotFoundAndNothingIsRecorded()
        {
            WebForm page = await LookUpByRollNo("S001");
            // Besides the error, the student panel stays empty and no entry message appears, so
            // nothing was recorded.
            Assert.Equal("No student found for Roll No S001", page.Text("lbl_error"));
            Assert.Equal("", page.Value("txt_studentname"));
            Assert.Equal("", page.Text("lbl_att"));
        }

        [Fact]
        public async Task EmptyBoxAsksForAValue()
        {
            // A value of only spaces is treated as empty.
            WebForm page = await LookUpByRollNo("  ");
            Assert.Equal("Please enter the Roll No", page.Text("lbl_error"));
            Assert.Equal("", page.Value("txt_studentname"));
        }

        [Theory]
        [InlineData("N00", 2, "[\"N001\",\"N002\"]")]
        [InlineData("", 10, "[\"N001\",\"N002\",\"N003\",\"S001\"]")]
        [InlineData("X", 10, "[]")]
        public async Task GetrnoSuggestsRollNumbersByPrefixUpToCount(string prefix, int count, string expected)
        {
            // The JSON body names the page method's parameters, and ASP.NET wraps the returned
            // array in a d property. With prefix N00 and count 2, the third match, N003, is cut
            // off. An empty prefix matches every roll number, S001 included, so suggestions are
            // not limited to the chosen college.
            string body = "{\"prefixText\":\"" + prefix + "\",\"count\":" + count + "}";
            HttpResponseMessage response = await WebForm.Client.PostAsync(Path + "/Getrno",
                new StringContent(body, Encoding.UTF8, "application/json"));
            Assert.Equal("{\"d\":" + expected + "}", await response.Content.ReadAsStringAsync());
        }
    }
}
