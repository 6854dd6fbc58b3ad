/*
 * Builds a one-day attendance summary for the chosen college: one row per class with its strength,
 * the present count for each chosen hour, present and absent totals and a percentage, followed by
 * a bold Total row. The first load fills the college list and the date. The college's hour count
 * then fills the hour checklist. The master hour box, the select-all box and the checklist keep
 * each other and the summary text box in step through a chain of handlers. Go queries the grouped
 * marks, folds them into a report table and binds it to Showgrid, which the print control then
 * exports or prints.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class ConsoliatedCumulative_AttnReport : System.Web.UI.Page
{
    /// <summary>
    /// Title for the header; btn_go_Click appends the date to it.
    /// </summary>
    private const string ReportName = "Consolidated Cumulative Attendance Report";

    protected void Page_Load(object sender, EventArgs e)
    {
        // On postback the lists and text keep the user's choices in view state, so binding them
        // again here would reset those choices.
        if (IsPostBack)
            return;
        DataAccess.Bind(ddl_college, "SELECT college_code, collname FROM colleges ORDER BY collname");
        txt_date.Text = DateTime.Today.ToString("d/MM/yyyy", CultureInfo.InvariantCulture);
        // The hour list is still empty here, so this call only sets which hour controls are
        // enabled. The college handler then binds the hours and clears the summary to
        // "--Select--".
        chk_hour_CheckedChanged(sender, e);
        ddlcollege_SelectedIndexChanged(sender, e);
    }

    /// <summary>Lists hours 1 to the college's hours per day, none ticked, and hides any report.</summary>
    protected void ddlcollege_SelectedIndexChanged(object sender, EventArgs e)
    {
        HideReport();
        // BindNumbers rebuilds the list with fresh, unticked items; for example, no_of_hours 7
        // gives hours 1 to 7, and a college with no row leaves the list empty.
        DataAccess.BindNumbers(cbl_hour, "SELECT no_of_hours FROM colleges WHERE college_code = @p0", ddl_college.SelectedValue);
        cbl_hour_SelectedIndexChanged(sender, e);
    }

    /// <summary>Unticked, the report covers every hour, so the hour selection is cleared and switched off.</summary>
    protected void chk_hour_CheckedChanged(object sender, EventArgs e)
    {
        if (!chk_hour.Checked)
            cb_hour.Checked = false;
        // The hour box, the select-all box and the checklist are usable only while chk_hour is
        // ticked.
        txt_hour.Enabled = cb_hour.Enabled = cbl_hour.Enabled = chk_hour.Checked;
        // Pushes cb_hour's state onto every hour, so unticking chk_hour also unticks all hours.
        cb_hour_checkedchange(sender, e);
    }

    protected void cb_hour_checkedchange(object sender, EventArgs e)
    {
        foreach (ListItem hour in cbl_hour.Items)
            hour.Selected = cb_hour.Checked;
        // Recomputes the summary text and the select-all box from the ticks just set.
        cbl_hour_SelectedIndexChanged(sender, e);
    }

    protected void cbl_hour_SelectedIndexChanged(object sender, EventArgs e)
    {
        List<string> chosen = ChosenHours(false);
        // For example, ticking hours 1 and 3 shows "1,3".
        txt_hour.Text = chosen.Count == 0 ? "--Select--" : string.Join(",", chosen);
        // The Count > 0 test keeps an empty list from ticking the select-all box, since 0 == 0.
        cb_hour.Checked = chosen.Count > 0 && chosen.Count == cbl_hour.Items.Count;
    }

    /// <summary>The ticked hours, or every hour when all is set.</summary>
    private List<string> ChosenHours(bool all)
    {
        List<string> chosen = new List<string>();
        foreach (ListItem hour in cbl_hour.Items)
            if (all || hour.Selected)
                chosen.Add(hour.Value);
        return chosen;
    }

    private void HideReport()
    {
        divMainContents.Visible = Showgrid.Visible = div_report.Visible = lbl_norec.Visible = lblerr.Visible = false;
    }

    private void ShowMessage(string message)
    {
        lbl_norec.Text = message;
        lbl_norec.Visible = true;
    }

    /// <summary>
    /// One row per class (degree, semester, section) of the college with marks on the date: the
    /// number present in each hour, the marks present and absent over those hours, and a Total row.
    /// </summary>
    protected void btn_go_Click(object sender, EventArgs e)
    {
        HideReport();
        DateTime day;
        if (!DateTime.TryParseExact(txt_date.Text.Trim(), "d/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out day))
        {
            ShowMessage("Please enter the date as d/MM/yyyy");
            return;
        }
        // With chk_hour unticked, every listed hour is used whatever its tick. When chk_hour is
        // ticked, only the ticked hours are used, and ticking none stops with lblerr.
        List<string> hours = ChosenHours(!chk_hour.Checked);
        if (hours.Count == 0)
        {
            lblerr.Visible = true;
            return;
        }
        // Counts the marks per class, hour and mark value on the day. Strength is the class's full
        // roll from students and is repeated on each group row. Rows come sorted by class, so all
        // groups of one class are adjacent, which the loop below depends on.
        DataTable marks = DataAccess.Select(
            "SELECT s.degree_code, d.course, d.branch, s.current_semester, s.sections, a.hour, a.mark, COUNT(*) AS marks, "
            + "(SELECT COUNT(*) FROM students c WHERE c.degree_code = s.degree_code AND c.current_semester = s.current_semester"
            + " AND c.sections = s.sections) AS strength "
            + "FROM attendance a JOIN students s ON s.roll_no = a.roll_no JOIN degrees d ON d.degree_code = s.degree_code "
            + "WHERE d.college_code = @p0 AND a.att_date = @p1 "
            + "GROUP BY s.degree_code, s.current_semester, s.sections, a.hour, a.mark "
            + "ORDER BY d.course, d.branch, s.degree_code, s.current_semester, s.sections",
            ddl_college.SelectedValue, day.ToString("yyyy-MM-dd"));
        if (marks.Rows.Count == 0)
        {
            ShowMessage("No Record(s) Found");
            return;
        }

        DataTable report = new DataTable();
        foreach (string name in new[] { "S.No", "Degree", "Branch", "Sem", "Sec" })
            report.Columns.Add(name);
        // The int columns default to 0 so the additions below start from zero. Their order, from
        // Strength to Total Absent, is the range the Total row sums.
        report.Columns.Add("Strength", typeof(int)).DefaultValue = 0;
        foreach (string hour in hours)
            report.Columns.Add("Hour " + hour, typeof(int)).DefaultValue = 0;
        report.Columns.Add("Total Present", typeof(int)).DefaultValue = 0;
        report.Columns.Add("Total Absent", typeof(int)).DefaultValue = 0;
        // Percentage is the last column and is text, so the total loop stops before it.
        report.Columns.Add("Percentage");

        DataRow row = null;
        string rowClass = null;
        foreach (DataRow mark in marks.Rows)
        {
            // A new report row starts whenever this key changes, which works only because the
            // query sorts by class.
            string markClass = mark["degree_code"] + "|" + mark["current_semester"] + "|" + mark["sections"];
            if (markClass != rowClass)
            {
                rowClass = markClass;
                row = report.Rows.Add((report.Rows.Count + 1).ToString(), mark["course"], mark["branch"],
                    mark["current_semester"], mark["sections"], mark["strength"]);
            }
            string hourColumn = "Hour " + mark["hour"];
            // The class row already exists, but marks for hours that were not chosen count
            // nowhere. For example, with hours 1 and 2 chosen, an hour-3 mark adds nothing, and a
            // class with only such marks shows zeros.
            if (!report.Columns.Contains(hourColumn))
                continue;
            int count = Convert.ToInt32(mark["marks"]);
            // Any mark other than "P" is counted as absent.
            string totalColumn = (string)mark["mark"] == "P" ? "Total Present" : "Total Absent";
            row[totalColumn] = (int)row[totalColumn] + count;
            // Hour columns hold present counts only; absent marks go only to Total Absent.
            if (totalColumn == "Total Present")
                row[hourColumn] = (int)row[hourColumn] + count;
        }

        DataRow total = report.NewRow();
        total["S.No"] = "Total";
        foreach (DataRow classRow in report.Rows)
        {
            // Adds every column from Strength up to, but not including, Percentage into the Total
            // row, whose int cells start at their default 0 from NewRow.
            for (int column = report.Columns["Strength"].Ordinal; column < report.Columns.Count - 1; column++)
                total[column] = (int)total[column] + (int)classRow[column];
            classRow["Percentage"] = Percentage(classRow);
        }
        // The Total row's percentage comes from the summed counts, not from an average of the
        // class percentages.
        total["Percentage"] = Percentage(total);
        // The Total row is added only after the loop, so it is not summed into itself.
        report.Rows.Add(total);

        DataTable college = DataAccess.Select("SELECT collname, address FROM colleges WHERE college_code = @p0", ddl_college.SelectedValue);
        // Expects a row for the selected college; its name and address go into the header spans
        // that print reads later.
        spCollegeName.InnerText = college.Rows[0]["collname"].ToString();
        spAddr.InnerText = college.Rows[0]["address"].ToString();
        spReportName.InnerText = ReportName + " - " + day.ToString("d/MM/yyyy", CultureInfo.InvariantCulture);
        Showgrid.DataSource = report;
        Showgrid.DataBind();
        divMainContents.Visible = Showgrid.Visible = div_report.Visible = true;
    }

    /// <summary>Present x 100 / (present + absent), to two decimals.</summary>
    private static string Percentage(DataRow row)
    {
        int present = (int)row["Total Present"], marked = present + (int)row["Total Absent"];
        // Zero marks give 0.00 instead of a division by zero; for example, 45 present and 5 absent
        // give 90.00.
        return (marked == 0 ? 0 : present * 100.0 / marked).ToString("0.00", CultureInfo.InvariantCulture);
    }

    protected void Showgrid_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Only the Total row has "Total" in its first cell, because class rows are numbered from
        // 1.
        if (e.Row.RowType == DataControlRowType.DataRow && e.Row.Cells[0].Text == "Total")
            e.Row.Font.Bold = true;
    }

    protected void txtexcelname_TextChanged(object sender, EventArgs e)
    {
        lbl_norec.Visible = false;
    }

    protected void btnExcel_Click(object sender, EventArgs e)
    {
        string name = txt_excelname.Text.Trim();
        if (name == "")
            ShowMessage("Please Enter Your Report Name");
        else
            Printcontrol.ExportExcel(Showgrid, name);
    }

    protected void btn_printmaster_Click(object sender, EventArgs e)
    {
        // Prints with the title, college name and address that the last Go put in the header
        // spans.
        Printcontrol.PrintReport(Showgrid, spReportName.InnerText, spCollegeName.InnerText, spAddr.InnerText);
    }

    /// <summary>Export and Print render Showgrid on their own, outside the page's form.</summary>
    public override void VerifyRenderingInServerForm(Control control)
    {
    }
}
