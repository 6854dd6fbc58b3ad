/*
 * Builds a late-entry page entirely in code: a college list, a lookup-type list and two lookup
 * boxes feed txt_lookup_TextChanged. That handler finds one student, shows them in Panel1 through
 * ShowStudent, and records a late entry for today through DataAccess. The controls are created in
 * FrameworkInitialize's content templates and stored in the designer fields, which every handler
 * reads. LookupColumns links ddlrollno's values to the searched column, and Getrno serves
 * roll-number suggestions to the autocomplete extender.
 */
using System;
using System.Drawing;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Linq;
using AjaxControlToolkit;

public partial class LateAttendance : System.Web.UI.Page
{
    /// <summary>
    /// Letters and digits plus whatever each extender lists in ValidChars are accepted; other
    /// keystrokes are filtered in the browser.
    /// </summary>
    private const FilterTypes LettersNumbersAndCustom =
        FilterTypes.Custom | FilterTypes.Numbers | FilterTypes.UppercaseLetters | FilterTypes.LowercaseLetters;

    /// <summary>
    /// Sets up the master page and registers the two content builders; base.FrameworkInitialize
    /// runs first.
    /// </summary>
    protected override void FrameworkInitialize()
    {
        base.FrameworkInitialize();
        Title = "";
        MasterPageFile = "~/AttendanceMOD/AttendanceSubSiteMaster.master";
        EnableEventValidation = false;
        MaintainScrollPositionOnPostBack = true;
        // The builders run only when the master page instantiates its placeholders, so the control
        // fields stay null until then.
        AddContentTemplate("head", new CompiledTemplateBuilder(BuildHeadContent));
        AddContentTemplate("MainContent", new CompiledTemplateBuilder(BuildMainContent));
    }

    private void BuildHeadContent(Control container)
    {
        AddLiteral(container, "\r\n");
    }

    /// <summary>
    /// Controls render in the order they are added, and the literals open and close HTML tags
    /// across several calls, so any reordering must keep the tags balanced. The ScriptManager goes
    /// first because the UpdatePanels and toolkit extenders after it need one on the page.
    /// </summary>
    private void BuildMainContent(Control container)
    {
        ScriptManager1 = new ScriptManager();
        ScriptManager1.ID = "ScriptManager1";
        container.Controls.Add(ScriptManager1);

        AddLiteral(container, "<center><span style=\"color: #008000\" class=\"fontstyleheader\">Late Entry</span>"
            + "<div style=\"margin-right: 853px; margin-top: 0px;\">");

        lbltime = new Label();
        lbltime.ID = "lbltime";
        lbltime.ForeColor = Color.FromArgb(51, 102, 153);
        lbltime.Width = Unit.Pixel(280);
        // The label's text is a script that the browser runs, so it shows whatever the client's
        // date() writes, not a server value.
        lbltime.Text = "<script>document.write(date())</script>";
        container.Controls.Add(lbltime);

        AddLiteral(container, "</div><table><tr><td>");

        lbl_College = new Label();
        lbl_College.ID = "lbl_College";
        lbl_College.Text = "College Name";
        container.Controls.Add(lbl_College);

        AddLiteral(container, "</td><td>");
        container.Controls.Add(BuildCollegePanel());
        AddLiteral(container, "</td><td>");
        container.Controls.Add(BuildSearchTypePanel());
        AddLiteral(container, "</td><td>");
        container.Controls.Add(BuildSearchPanel());
        AddLiteral(container, "</td></tr></table><br /><center><div>");

        lbl_error = new Label();
        lbl_error.ID = "lbl_error";
        lbl_error.Visible = false;
        lbl_error.ForeColor = Color.Red;
        container.Controls.Add(lbl_error);

        AddLiteral(container, "</div></center></center><br /><center>");
        container.Controls.Add(BuildStudentPanel());
        AddLiteral(container, "</center>");
    }

    /// <summary>
    /// The student columns that the lookup types 0 to 3 (ddlrollno's values) search.
    /// </summary>
    private static readonly string[] LookupColumns = { "s.smartcard_no", "s.roll_no", "s.reg_no", "s.stud_name" };

    /// <summary>
    /// Binding happens only on the first request; on postbacks the list keeps its items and
    /// selection from view state, and rebinding would reset the chosen college.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (IsPostBack)
            return;
        DataAccess.Bind(ddl_College, "SELECT college_code, collname FROM colleges ORDER BY collname");
    }

    /// <summary>
    /// Value "0" shows the smart-card box, and all other lookup types share txt_rollno. Both boxes
    /// and the student panel are cleared so a student found under the old type doesn't stay on
    /// screen.
    /// </summary>
    protected void ddlrollno_selectedindexchanged(object sender, EventArgs e)
    {
        txt_smartno.Visible = ddlrollno.SelectedValue == "0";
        txt_rollno.Visible = !txt_smartno.Visible;
        txt_smartno.Text = txt_rollno.Text = "";
        ShowStudent(null);
        lbl_error.Visible = false;
    }

    /// <summary>
    /// A value entered in either lookup box: find the student in the selected college by the
    /// selected lookup type and record a late entry for today, at most one a day.
    /// </summary>
    protected void txt_lookup_TextChanged(object sender, EventArgs e)
    {
        // Both lookup boxes raise this handler, so the sender tells which box was typed in.
        string value = ((TextBox)sender).Text.Trim();
        // An empty value skips the query and yields an empty table, which leads to the "Please
        // enter" message. The searched column comes from LookupColumns by the selected value, e.g.
        // "2" picks s.reg_no, while the typed value is passed as @p1. With several matches, such
        // as two students of one name, ORDER BY makes Rows[0] the lowest roll_no.
        DataTable students = value == "" ? new DataTable() : DataAccess.Select(
            "SELECT s.roll_no, s.reg_no, s.stud_name, s.stud_type, d.course || ' - ' || d.branch AS degree, s.photo_url"
            + " FROM students s JOIN degrees d ON d.degree_code = s.degree_code WHERE d.college_code = @p0 AND "
            + LookupColumns[int.Parse(ddlrollno.SelectedValue)] + " = @p1 ORDER BY s.roll_no",
            ddl_College.SelectedValue, value);
        lbl_error.Visible = students.Rows.Count == 0;
        if (lbl_error.Visible)
        {
            lbl_error.Text = value == "" ? "Please enter the " + ddlrollno.SelectedItem.Text
                : "No student found for " + ddlrollno.SelectedItem.Text + " " + value;
            ShowStudent(null);
            return;
        }
        DataRow student = students.Rows[0];
        ShowStudent(student);
        // Date and time come from one reading, so both refer to the same instant.
        DateTime now = DateTime.Now;
        string today = now.ToString("yyyy-MM-dd");
        // OR IGNORE skips the row instead of failing when it would break a constraint. recorded is
        // true only when Execute's return value is 1.
        bool recorded = DataAccess.Execute(
            "INSERT OR IGNORE INTO late_entries (roll_no, entry_date, entry_time) VALUES (@p0, @p1, @p2)",
            student["roll_no"], today, now.ToString("HH:mm:ss")) == 1;
        // Reads back today's stored row, so when the insert was skipped the earlier time is shown.
        // The subquery counts this roll number's entries over all dates. Rows[0] expects today's
        // row to exist at this point.
        DataRow entry = DataAccess.Select(
            "SELECT entry_time, (SELECT COUNT(*) FROM late_entries WHERE roll_no = @p0) FROM late_entries"
            + " WHERE roll_no = @p0 AND entry_date = @p1", student["roll_no"], today).Rows[0];
        // E.g. an insert at 09:12:05 shows "Late entry recorded at 09:12:05"; a second scan that
        // day shows "already recorded today at 09:12:05".
        lbl_att.Text = (recorded ? "Late entry recorded at " : "Late entry already recorded today at ") + entry[0];
        lblcon.Text = entry[1].ToString();
    }

    /// <summary>
    /// Fills Panel1 with the student, or empties it when there is none.
    /// </summary>
    private void ShowStudent(DataRow student)
    {
        // boxes and columns are parallel arrays matched by index, so a new field must be added to
        // both at the same position.
        TextBox[] boxes = { txt_studentname, txt_roll_no, Txtreg, txt_studenttype, txt_degree };
        string[] columns = { "stud_name", "roll_no", "reg_no", "stud_type", "degree" };
        for (int i = 0; i < boxes.Length; i++)
            boxes[i].Text = student == null ? "" : student[columns[i]].ToString();
        lbl_studimage.ImageUrl = student == null ? "" : student["photo_url"].ToString();
        // This clears the entry labels, which is why txt_lookup_TextChanged fills lbl_att and
        // lblcon only after calling ShowStudent.
        lbl_att.Text = lblcon.Text = "";
    }

    /// <summary>
    /// The roll numbers that start with prefixText, in order, at most count: the page method that
    /// autocomplete_rollno calls.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static string[] Getrno(string prefixText, int count)
    {
        // Matches a literal prefix by comparing the first length(@p0) characters. An empty prefix
        // gives substr(..., 1, 0) = '', so every roll number matches, up to count. The query does
        // not filter by college.
        DataTable rolls = DataAccess.Select(
            "SELECT roll_no FROM students WHERE substr(roll_no, 1, length(@p0)) = @p0 ORDER BY roll_no LIMIT @p1",
            prefixText, count);
        return rolls.Rows.Cast<DataRow>().Select(row => row[0].ToString()).ToArray();
    }

    /// <summary>
    /// Puts ddl_College inside an UpdatePanel, so its auto-postbacks are partial page updates.
    /// </summary>
    private UpdatePanel BuildCollegePanel()
    {
        updPnlTmr = new UpdatePanel();
        updPnlTmr.ID = "updPnlTmr";

        ddl_College = new DropDownList();
        ddl_College.ID = "ddl_College";
        ddl_College.Visible = true;
        ddl_College.AutoPostBack = true;
        ddl_College.CssClass = "textbox1 ddlheight4";
        updPnlTmr.ContentTemplateContainer.Controls.Add(ddl_College);

        return updPnlTmr;
    }

    /// <summary>
    /// Item values "0" to "3" index LookupColumns, so the items and that array must stay in the
    /// same order.
    /// </summary>
    private UpdatePanel BuildSearchTypePanel()
    {
        UpdatePanel1 = new UpdatePanel();
        UpdatePanel1.ID = "UpdatePanel1";

        ddlrollno = new DropDownList();
        ddlrollno.ID = "ddlrollno";
        ddlrollno.CssClass = "textbox1 ddlheight";
        ddlrollno.Width = Unit.Pixel(100);
        ddlrollno.AutoPostBack = true;
        ddlrollno.Items.Add(new ListItem("Smart Card", "0"));
        ddlrollno.Items.Add(new ListItem("Roll No", "1"));
        ddlrollno.Items.Add(new ListItem("Reg No", "2"));
        ddlrollno.Items.Add(new ListItem("Student Name", "3"));
        ddlrollno.SelectedIndexChanged += new EventHandler(ddlrollno_selectedindexchanged);
        UpdatePanel1.ContentTemplateContainer.Controls.Add(ddlrollno);

        return UpdatePanel1;
    }

    /// <summary>
    /// Only one of the two boxes is visible at a time, and both post to txt_lookup_TextChanged. The
    /// extenders find their boxes by ID string, so renaming a box means updating TargetControlID
    /// too.
    /// </summary>
    private UpdatePanel BuildSearchPanel()
    {
        UpdatePanel2 = new UpdatePanel();
        UpdatePanel2.ID = "UpdatePanel2";
        Control content = UpdatePanel2.ContentTemplateContainer;

        txt_smartno = new TextBox();
        txt_smartno.ID = "txt_smartno";
        txt_smartno.Visible = true;
        txt_smartno.CssClass = "textbox textbox1";
        txt_smartno.Width = Unit.Pixel(110);
        txt_smartno.Attributes["onkeyup"] = "return getsmartno(this)";
        // A password-mode TextBox does not render its text back, so the smart-card value looks
        // empty after each postback.
        txt_smartno.TextMode = TextBoxMode.Password;
        txt_smartno.Attributes["onkeypress"] = "return enterkeyvoid(event)";
        txt_smartno.Attributes["placeholder"] = "Smartcard No";
        txt_smartno.TextChanged += new EventHandler(txt_lookup_TextChanged);
        content.Controls.Add(txt_smartno);

        FilteredTextBoxExtender1 = new FilteredTextBoxExtender();
        FilteredTextBoxExtender1.ID = "FilteredTextBoxExtender1";
        FilteredTextBoxExtender1.TargetControlID = "txt_smartno";
        FilteredTextBoxExtender1.FilterType = LettersNumbersAndCustom;
        FilteredTextBoxExtender1.ValidChars = " .";
        content.Controls.Add(FilteredTextBoxExtender1);

        txt_rollno = new TextBox();
        txt_rollno.ID = "txt_rollno";
        txt_rollno.CssClass = "textbox textbox1";
        txt_rollno.Width = Unit.Pixel(110);
        txt_rollno.Visible = false;
        txt_rollno.Attributes["onchange"] = "return getsmartrollno(this)";
        txt_rollno.TextChanged += new EventHandler(txt_lookup_TextChanged);
        content.Controls.Add(txt_rollno);

        FilteredTextBoxExtender2 = new FilteredTextBoxExtender();
        FilteredTextBoxExtender2.ID = "FilteredTextBoxExtender2";
        FilteredTextBoxExtender2.TargetControlID = "txt_rollno";
        FilteredTextBoxExtender2.FilterType = LettersNumbersAndCustom;
        FilteredTextBoxExtender2.ValidChars = " -,.";
        content.Controls.Add(FilteredTextBoxExtender2);

        autocomplete_rollno = new AutoCompleteExtender();
        autocomplete_rollno.ID = "autocomplete_rollno";
        // With no delimiters, the whole box text is sent as one prefix.
        autocomplete_rollno.DelimiterCharacters = "";
        autocomplete_rollno.Enabled = true;
        // An empty ServicePath sends requests to this page's own static page method Getrno, with
        // CompletionSetCount as its count.
        autocomplete_rollno.ServiceMethod = "Getrno";
        // A zero minimum lets suggestions be requested for empty text, which Getrno answers with
        // the first roll numbers overall.
        autocomplete_rollno.MinimumPrefixLength = 0;
        autocomplete_rollno.CompletionInterval = 100;
        autocomplete_rollno.EnableCaching = false;
        autocomplete_rollno.CompletionSetCount = 10;
        autocomplete_rollno.ServicePath = "";
        autocomplete_rollno.TargetControlID = "txt_rollno";
        autocomplete_rollno.CompletionListCssClass = "autocomplete_completionListElement";
        autocomplete_rollno.CompletionListHighlightedItemCssClass = "autocomplete_highlightedListItem";
        autocomplete_rollno.CompletionListItemCssClass = "panelbackground";
        content.Controls.Add(autocomplete_rollno);

        return UpdatePanel2;
    }

    /// <summary>
    /// Lays out a table. The first row holds the name, then the photo and the entry count, both
    /// spanning four rows. Each later row pairs a caption with a box, and the last row gives
    /// lbl_att all five columns.
    /// </summary>
    private Panel BuildStudentPanel()
    {
        Panel1 = new Panel();
        Panel1.ID = "Panel1";
        Panel1.BorderStyle = BorderStyle.Solid;
        Panel1.Attributes["Style"] = "height: auto; width: 766px;";
        Panel1.CssClass = "maindivstyle";

        txt_studentname = NewTextBox("txt_studentname", "textbox  textbox1 txtheight5");

        lbl_studimage = new System.Web.UI.WebControls.Image();
        lbl_studimage.ID = "lbl_studimage";
        lbl_studimage.Width = Unit.Pixel(130);
        lbl_studimage.Height = Unit.Pixel(120);

        lblcon = new Label();
        lblcon.ID = "lblcon";
        lblcon.Attributes["Style"] = "color: Red;";
        // The entry count uses a 135-pixel bold font so it stands out beside the photo.
        lblcon.Font.Size = new FontUnit(Unit.Pixel(135));
        lblcon.Font.Bold = true;

        lbl_roll = NewLabel("lbl_roll", "Roll No");
        txt_roll_no = NewTextBox("txt_roll_no", "textbox  textbox1 txtheight3");
        labreg = NewLabel("labreg", "Reg No");
        Txtreg = NewTextBox("Txtreg", "textbox  textbox1 txtheight3");
        lbl_type = NewLabel("lbl_type", "Student Type");
        txt_studenttype = NewTextBox("txt_studenttype", "textbox  textbox1 txtheight3");
        lbl_desig = NewLabel("lbl_desig", " Degree");
        txt_degree = NewTextBox("txt_degree", "textbox  textbox1 txtheight5");

        lbl_att = new Label();
        lbl_att.ID = "lbl_att";
        lbl_att.Attributes["Style"] = "color: Red;";
        lbl_att.Font.Size = FontUnit.Large;
        lbl_att.Font.Bold = true;

        AddLiteral(Panel1, "<table><tr><td></td><td>");
        Panel1.Controls.Add(txt_studentname);
        AddLiteral(Panel1, "</td><td rowspan=\"4\">");
        Panel1.Controls.Add(lbl_studimage);
        AddLiteral(Panel1, "</td><td></td><td rowspan=\"4\">");
        Panel1.Controls.Add(lblcon);
        AddLiteral(Panel1, "</td></tr><tr><td>");
        Panel1.Controls.Add(lbl_roll);
        AddLiteral(Panel1, "</td><td>");
        Panel1.Controls.Add(txt_roll_no);
        AddLiteral(Panel1, "</td></tr><tr><td>");
        Panel1.Controls.Add(labreg);
        AddLiteral(Panel1, "</td><td>");
        Panel1.Controls.Add(Txtreg);
        AddLiteral(Panel1, "</td></tr><tr><td>");
        Panel1.Controls.Add(lbl_type);
        AddLiteral(Panel1, "</td><td>");
        Panel1.Controls.Add(txt_studenttype);
        AddLiteral(Panel1, "</td></tr><tr><td>");
        Panel1.Controls.Add(lbl_desig);
        AddLiteral(Panel1, "</td><td>");
        Panel1.Controls.Add(txt_degree);
        AddLiteral(Panel1, "</td></tr><tr><td colspan=\"5\">");
        Panel1.Controls.Add(lbl_att);
        AddLiteral(Panel1, "</td></tr></table><br />");

        return Panel1;
    }

    /// <summary>
    /// Makes a caption label with the given ID and text.
    /// </summary>
    private static Label NewLabel(string id, string text)
    {
        Label label = new Label();
        label.ID = id;
        label.Text = text;
        return label;
    }

    /// <summary>
    /// Makes an empty text box with the given ID and CSS class. ShowStudent fills it later.
    /// </summary>
    private static TextBox NewTextBox(string id, string cssClass)
    {
        TextBox textBox = new TextBox();
        textBox.ID = id;
        textBox.CssClass = cssClass;
        return textBox;
    }

    /// <summary>
    /// Adds raw HTML as a child control, keeping its place in the render order.
    /// </summary>
    private static void AddLiteral(Control parent, string html)
    {
        parent.Controls.Add(new LiteralControl(html));
    }
}
