public partial class ConsoliatedCumulative_AttnReport {
    
    /// <summary>
    /// ScriptManager1 control.
    /// </summary>
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    /// <summary>
    /// lblmenucost control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblmenucost;
    
    /// <summary>
    /// lbl_collegename control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_collegename;
    
    /// <summary>
    /// ddl_college control.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddl_college;
    
    /// <summary>
    /// lbl_date control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_date;
    
    /// <summary>
    /// txt_date control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_date;
    
    /// <summary>
    /// caladmin control.
    /// </summary>
    protected global::AjaxControlToolkit.CalendarExtender caladmin;
    
    /// <summary>
    /// chk_hour control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox chk_hour;
    
    /// <summary>
    /// lbl_hour control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_hour;
    
    /// <summary>
    /// txt_hour control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_hour;
    
    /// <summary>
    /// cb_hour control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox cb_hour;
    
    /// <summary>
    /// cbl_hour control.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBoxList cbl_hour;
    
    /// <summary>
    /// p1 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel p1;
    
    /// <summary>
    /// PopupControlExtender1 control.
    /// </summary>
    protected global::AjaxControlToolkit.PopupControlExtender PopupControlExtender1;
    
    /// <summary>
    /// Upp1 control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel Upp1;
    
    /// <summary>
    /// btn_Go control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btn_Go;
    
    /// <summary>
    /// UpdatePanel_go control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel_go;
    
    /// <summary>
    /// lblerr control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblerr;
    
    /// <summary>
    /// imgLeftLogo2 control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Image imgLeftLogo2;
    
    /// <summary>
    /// spCollegeName control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spCollegeName;
    
    /// <summary>
    /// spAddr control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spAddr;
    
    /// <summary>
    /// spReportName control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spReportName;
    
    /// <summary>
    /// spDegreeName control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spDegreeName;
    
    /// <summary>
    /// spSem control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spSem;
    
    /// <summary>
    /// spProgremme control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spProgremme;
    
    /// <summary>
    /// spSection control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spSection;
    
    /// <summary>
    /// Showgrid control.
    /// </summary>
    protected global::System.Web.UI.WebControls.GridView Showgrid;
    
    /// <summary>
    /// divMainContents control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divMainContents;
    
    /// <summary>
    /// lbl_norec control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_norec;
    
    /// <summary>
    /// lbl_reportname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lbl_reportname;
    
    /// <summary>
    /// txt_excelname control.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txt_excelname;
    
    /// <summary>
    /// FilteredTextBoxExtender56 control.
    /// </summary>
    protected global::AjaxControlToolkit.FilteredTextBoxExtender FilteredTextBoxExtender56;
    
    /// <summary>
    /// btn_Excel control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btn_Excel;
    
    /// <summary>
    /// btn_printmaster control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btn_printmaster;
    
    /// <summary>
    /// Printcontrol control.
    /// </summary>
    protected global::Usercontrols_NewPrintMaster Printcontrol;
    
    /// <summary>
    /// btnPrint control.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnPrint;
    
    /// <summary>
    /// div_report control.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div_report;
    
    /// <summary>
    /// UpdatePanel1 control.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    
    /// <summary>
    /// UpdateProgress1 control.
    /// </summary>
    protected global::System.Web.UI.UpdateProgress UpdateProgress1;
    
    /// <summary>
    /// ModalPopupExtender1 control.
    /// </summary>
    protected global::AjaxControlToolkit.ModalPopupExtender ModalPopupExtender1;
}