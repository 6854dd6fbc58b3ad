/*
 * Lists one subject's marks for one class over a date range: each student's P or A for every date
 * and hour, then conducted and attended counts and a percentage. Only students at or below the
 * shortage percentage are kept. The batch, degree, branch, semester, section and subject lists
 * cascade, each handler rebinding the next list and calling the next handler. The chain ends in
 * ddlsubject_SelectedIndexChanged, which drops any report. Go checks the dates, builds the whole
 * report, stores it in view state and shows page 1. The page list, Excel export and print read it
 * back through ShowPage, which binds one page of rows or, for page 0, all of them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class singlesubjectwise_splitup_attnd_report : System.Web.UI.Page
{
    private const string ReportName = "Subject Wise Attendance Details - Splitup Report";
    /// <summary>
    /// Rows per page of the grid.
    /// </summary>
    private const int PageSize = 10;

    protected void Page_Load(object sender, EventArgs e)
    {
        // On postback the lists keep their choices in view state, so the cascade must not run
        // again.
        if (IsPostBack)
            return;
        DataAccess.Bind(ddlbatch, "SELECT DISTINCT batch_year FROM students ORDER BY batch_year DESC");
        // Starts the cascade, which fills every list down to the subjects.
        ddlbatch_SelectedIndexChanged(sender, e);
        txtFromDate.Text = txtToDate.Text = DateTime.Today.ToString("d/MM/yyyy", CultureInfo.InvariantCulture);
        // Both dates start as today, so no date error shows at first.
        frmlbl.Visible = tolbl.Visible = tofromlbl.Visible = false;
    }

    protected void ddlbatch_SelectedIndexChanged(object sender, EventArgs e)
    {
        DataAccess.Bind(ddldegree, "SELECT DISTINCT d.course FROM degrees d JOIN students s ON s.degree_code = d.degree_code"
            + " WHERE s.batch_year = @p0 ORDER BY d.course", ddlbatch.SelectedValue);
        ddldegree_SelectedIndexChanged(sender, e);
    }

    protected void ddldegree_SelectedIndexChanged(object sender, EventArgs e)
    {
        DataAccess.Bind(ddlbranch, "SELECT DISTINCT d.degree_code, d.branch FROM degrees d JOIN students s ON s.degree_code = d.degree_code"
            + " WHERE s.batch_year = @p0 AND d.course = @p1 ORDER BY d.branch", ddlbatch.SelectedValue, ddldegree.SelectedValue);
        ddlbranch_SelectedIndexChanged(sender, e);
    }

    protected void ddlbranch_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Lists 1 to the degree's duration value; the chosen number is used as the semester for
        // the subject list and the header.
        DataAccess.BindNumbers(ddlduration, "SELECT duration FROM degrees WHERE degree_code = @p0", ddlbranch.SelectedValue);
        ddlduration_SelectedIndexChanged(sender, e);
    }

    protected void ddlduration_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Empty section values are excluded, so a class whose students have no section lists
        // nothing here.
        DataAccess.Bind(ddlsec, "SELECT DISTINCT sections FROM students WHERE batch_year = @p0 AND degree_code = @p1 AND sections <> ''"
            + " ORDER BY sections", ddlbatch.SelectedValue, ddlbranch.SelectedValue);
        ddlsec_SelectedIndexChanged(sender, e);
    }

    protected void ddlsec_SelectedIndexChanged(object sender, EventArgs e)
    {
        DataAccess.Bind(ddlsubject, "SELECT subject_no, subject_name FROM subjects WHERE degree_code = @p0 AND semester = @p1"
            + " ORDER BY subject_name", ddlbranch.SelectedValue, ddlduration.SelectedValue);
        ddlsubject_SelectedIndexChanged(sender, e);
    }

    protected void ddlsubject_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Every change up the cascade ends here: it hides the grid and drops the stored report, so
        // paging, export and print cannot show a report for the old selection.
        divMainContents.Visible = Showgrid.Visible = false;
        errlbl.Text = errmsg.Text = Buttontotal.Text = "";
        ddlpage.Items.Clear();
        ViewState.Remove("report");
    }

    protected void txtFromDate_TextChanged(object sender, EventArgs e)
    {
        DateTime from, to;
        // This call only updates the error labels; Go reads the dates again.
        CheckDates(out from, out to);
    }

    protected void txtToDate_TextChanged(object sender, EventArgs e)
    {
        txtFromDate_TextChanged(sender, e);
    }

    /// <summary>Shows frmlbl, tolbl or tofromlbl for what is wrong with the dates; true when nothing is.</summary>
    private bool CheckDates(out DateTime from, out DateTime to)
    {
        // Each label shows exactly when its own check fails. The order check runs only when both
        // dates parse, so a From date later than the To date shows only tofromlbl.
        frmlbl.Visible = !DateTime.TryParseExact(txtFromDate.Text.Trim(), "d/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out from);
        tolbl.Visible = !DateTime.TryParseExact(txtToDate.Text.Trim(), "d/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out to);
        tofromlbl.Visible = !frmlbl.Visible && !tolbl.Visible && from > to;
        return !frmlbl.Visible && !tolbl.Visible && !tofromlbl.Visible;
    }

    /// <summary>
    /// The class's students in roll-number order, a P or A column for each date and hour at which
    /// the subject was marked, and Conducted, Attended and Percentage; only those at or below the
    /// shortage percentage are listed, 10 to a page.
    /// </summary>
    protected void btnGo_Click(object sender, EventArgs e)
    {
        // Clears the old report first, so a failed check below leaves nothing stale on screen.
        ddlsubject_SelectedIndexChanged(sender, e);
        DateTime from, to;
        if (!CheckDates(out from, out to))
            return;
        // An empty subject list gives an empty SelectedValue.
        if (ddlsubject.SelectedValue == "")
        {
            errlbl.Text = "Please Select the Subject";
            return;
        }
        // Sorted by date and then hour, so the columns below are added in that order.
        DataTable marks = DataAccess.Select(
            "SELECT a.roll_no, a.att_date, a.hour, a.mark FROM attendance a JOIN students s ON s.roll_no = a.roll_no"
            + " WHERE a.subject_no = @p0 AND a.att_date BETWEEN @p1 AND @p2 AND s.batch_year = @p3 AND s.degree_code = @p4"
            + " AND s.sections = @p5 ORDER BY a.att_date, a.hour",
            ddlsubject.SelectedValue, from.ToString("yyyy-MM-dd"), to.ToString("yyyy-MM-dd"),
            ddlbatch.SelectedValue, ddlbranch.SelectedValue, ddlsec.SelectedValue);
        if (marks.Rows.Count == 0)
        {
            errlbl.Text = "No Record(s) Found";
            return;
        }

        DataTable report = new DataTable();
        foreach (string name in new[] { "S.No", "Roll No", "Reg No", "Student Name" })
            report.Columns.Add(name);
        Dictionary<string, string> studentMarks = new Dictionary<string, string>();
        foreach (DataRow mark in marks.Rows)
        {
            // att_date must be yyyy-MM-dd text, since both the cast and ParseExact expect it. Each
            // distinct date and hour gets one column, named as the date in dd/MM/yyyy followed by
            // " H" and the hour.
            string column = DateTime.ParseExact((string)mark["att_date"], "yyyy-MM-dd", CultureInfo.InvariantCulture)
                .ToString("dd/MM/yyyy", CultureInfo.InvariantCulture) + " H" + mark["hour"];
            if (!report.Columns.Contains(column))
                report.Columns.Add(column);
            // The key joins the roll number and the column name, so a second mark for the same
            // student, date and hour overwrites the first.
            studentMarks[mark["roll_no"] + "|" + column] = (string)mark["mark"];
        }
        // Columns 4 up to markColumns - 1 are the date-and-hour columns, after the four fixed
        // ones.
        int markColumns = report.Columns.Count;
        foreach (string name in new[] { "Conducted", "Attended", "Percentage" })
            report.Columns.Add(name);

        double shortage;
        // A blank or unparsable shortage becomes 100, so every student is listed.
        if (!double.TryParse(txtAttShoratgePecentage.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out shortage))
            shortage = 100;
        DataTable students = DataAccess.Select(
            "SELECT roll_no, reg_no, stud_name FROM students WHERE batch_year = @p0 AND degree_code = @p1 AND sections = @p2"
            + " ORDER BY roll_no", ddlbatch.SelectedValue, ddlbranch.SelectedValue, ddlsec.SelectedValue);
        // Students come from the students table, so a student with no marks still gets a row with
        // 0 conducted and 0.00 percent, which passes any shortage of 0 or more.
        foreach (DataRow student in students.Rows)
        {
            DataRow row = report.NewRow();
            int conducted = 0, attended = 0;
            for (int column = 4; column < markColumns; column++)
            {
                string mark;
                // A missing key leaves the cell empty and does not count as conducted, so
                // Conducted can differ from one student to the next.
                if (!studentMarks.TryGetValue(student["roll_no"] + "|" + report.Columns[column].ColumnName, out mark))
                    continue;
                row[column] = mark;
                conducted++;
                // Any other mark still counts as conducted but not as attended.
                if (mark == "P")
                    attended++;
            }
            double percentage = conducted == 0 ? 0 : attended * 100.0 / conducted;
            // Students above the shortage are skipped before S.No is set, so the numbering stays
            // consecutive. For example, 7 of 10 attended gives 70.00, which is dropped for a
            // shortage of 65 but kept for 75.
            if (percentage > shortage)
                continue;
            row["S.No"] = report.Rows.Count + 1;
            row["Roll No"] = student["roll_no"];
            row["Reg No"] = student["reg_no"];
            row["Student Name"] = student["stud_name"];
            row["Conducted"] = conducted;
            row["Attended"] = attended;
            row["Percentage"] = percentage.ToString("0.00", CultureInfo.InvariantCulture);
            report.Rows.Add(row);
        }

        // Expects a degree row for the branch; Rows[0] supplies the college and degree header.
        DataRow header = DataAccess.Select("SELECT c.collname, c.address, d.course, d.branch FROM degrees d"
            + " JOIN colleges c ON c.college_code = d.college_code WHERE d.degree_code = @p0", ddlbranch.SelectedValue).Rows[0];
        spCollegeName.InnerText = header["collname"].ToString();
        spAddr.InnerText = header["address"].ToString();
        spReportName.InnerText = ReportName;
        spDegreeName.InnerText = header["course"] + " - " + header["branch"];
        spSem.InnerText = "Semester : " + ddlduration.SelectedValue;
        spProgremme.InnerText = "Subject : " + ddlsubject.SelectedItem.Text;
        spSection.InnerText = "Section : " + ddlsec.SelectedValue;
        Buttontotal.Text = "No of Students : " + report.Rows.Count;
        // Rounds the page count up: 23 rows give 3 pages, and an empty report gives none, though
        // page 1 still shows an empty grid.
        for (int page = 1; page <= (report.Rows.Count + PageSize - 1) / PageSize; page++)
            ddlpage.Items.Add(page.ToString());
        // Kept in view state so paging, export and print can bind it again without another query.
        ViewState["report"] = report;
        ShowPage(1);
    }

    /// <summary>Binds one page of the report to Showgrid, or every listed row for page 0.</summary>
    private bool ShowPage(int page)
    {
        // Null before the first Go and after any selection change, since
        // ddlsubject_SelectedIndexChanged removes it.
        DataTable report = (DataTable)ViewState["report"];
        if (report == null)
        {
            errlbl.Text = "No Record(s) Found";
            return false;
        }
        DataTable rows = report.Clone();
        // Row i falls on page i / 10 + 1, so rows 10 to 19 make page 2; page 0 takes every row.
        for (int i = 0; i < report.Rows.Count; i++)
            if (page == 0 || i / PageSize == page - 1)
                rows.ImportRow(report.Rows[i]);
        Showgrid.DataSource = rows;
        Showgrid.DataBind();
        divMainContents.Visible = Showgrid.Visible = true;
        return true;
    }

    protected void ddlpage_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Page values start at 1, so this shows a single page and never the whole report.
        ShowPage(int.Parse(ddlpage.SelectedValue));
    }

    protected void Showgrid_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Only cells whose whole text is "A" turn red.
        if (e.Row.RowType == DataControlRowType.DataRow)
            foreach (TableCell cell in e.Row.Cells)
                if (cell.Text == "A")
                    cell.ForeColor = Color.Red;
    }

    protected void btnxl_Click(object sender, EventArgs e)
    {
        string name = txtexcel.Text.Trim();
        errmsg.Text = name == "" ? "Please Enter Your Report Name" : "";
        // Binds every row first so the file holds the whole report, not just the current page. An
        // empty name skips the export and the rebind.
        if (name != "" && ShowPage(0))
            Printcontrol.ExportExcel(Showgrid, name);
    }

    protected void btnprintmaster_Click(object sender, EventArgs e)
    {
        // Like the export, print binds all rows and uses the header texts set by the last Go.
        if (ShowPage(0))
            Printcontrol.PrintReport(Showgrid, ReportName, spCollegeName.InnerText, spAddr.InnerText,
                spDegreeName.InnerText, spSem.InnerText, spProgremme.InnerText, spSection.InnerText);
    }

    protected void btnPrint_Click(object sender, EventArgs e)
    {
        btnprintmaster_Click(sender, e);
    }

    /// <summary>Export and Print render Showgrid on their own, outside the page's form.</summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
    }
}
