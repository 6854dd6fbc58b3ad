/*
 * Checks that each page opens inside the shared master page: its own title appears alongside the
 * master's enterkeyvoid script and the form the master renders as ctl00_form1.
 */
using System.Threading.Tasks;
using Xunit;

namespace AttendanceTests
{
    public class SiteTests : IClassFixture<SiteTests.Data>
    {
        public class Data : Database
        {
            /// <summary>
            /// A single college row gives the pages' college lists something to show.
            /// </summary>
            public Data() : base("INSERT INTO colleges VALUES (1, 'North College', 'North Road', 6);") { }
        }

        [Theory]
        [InlineData("/Late_Attendance.aspx", "Late Entry")]
        [InlineData("/AttendanceMOD/ConsoliatedCumulative_AttnReport.aspx", "Consolidated Cumulative Attendance Report")]
        [InlineData("/AttendanceMOD/singlesubjectwise_splitup_attnd_report.aspx", "AT13-Subject Wise Attendance Details – Splitup")]
        public async Task EachPageOpensInsideTheMasterPage(string path, string title)
        {
            WebForm page = await WebForm.Open(path);
            Assert.Contains(title, page.Html);
            Assert.Contains("function enterkeyvoid(e)", page.Html);
            Assert.Contains("id=\"ctl00_form1\"", page.Html);
        }
    }
}
