public partial class LateAttendance {
    
    /// <summary>
    /// ScriptManager1 control.
    /// </summary>
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    /// <summary>
    /// lbltime control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbltime;
    
    /// <summary>
    /// lbl_College control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_College;
    
    /// <summary>
    /// ddl_College control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddl_College;
    
    /// <summary>
    /// updPnlTmr control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel updPnlTmr;
    
    /// <summary>
    /// ddlrollno control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddlrollno;
    
    /// <summary>
    /// UpdatePanel1 control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    
    /// <summary>
    /// txt_smartno control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_smartno;
    
    /// <summary>
    /// FilteredTextBoxExtender1 control.
    /// </summary>
    protected global::AjaxControlToolkit.FilteredTextBoxExtender FilteredTextBoxExtender1;
    
    /// <summary>
    /// txt_rollno control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_rollno;
    
    /// <summary>
    /// FilteredTextBoxExtender2 control.
    /// </summary>
    protected global::AjaxControlToolkit.FilteredTextBoxExtender FilteredTextBoxExtender2;
    
    /// <summary>
    /// autocomplete_rollno control.
    /// </summary>
    protected global::AjaxControlToolkit.AutoCompleteExtender autocomplete_rollno;
    
    /// <summary>
    /// UpdatePanel2 control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel2;
    
    /// <summary>
    /// lbl_error control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_error;
    
    /// <summary>
    /// Panel1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel Panel1;
    
    /// <summary>
    /// txt_studentname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_studentname;
    
    /// <summary>
    /// lbl_studimage control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Image lbl_studimage;
    
    /// <summary>
    /// lblcon control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblcon;
    
    /// <summary>
    /// lbl_roll control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_roll;
    
    /// <summary>
    /// txt_roll_no control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_roll_no;
    
    /// <summary>
    /// labreg control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label labreg;
    
    /// <summary>
    /// Txtreg control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox Txtreg;
    
    /// <summary>
    /// lbl_type control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_type;
    
    /// <summary>
    /// txt_studenttype control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_studenttype;
    
    /// <summary>
    /// lbl_desig control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_desig;
    
    /// <summary>
    /// txt_degree control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_degree;
    
    /// <summary>
    /// lbl_att control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_att;
}
