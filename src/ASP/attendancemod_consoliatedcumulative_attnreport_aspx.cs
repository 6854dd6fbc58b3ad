/*
 * Builds the control tree and the fixed markup for the consolidated cumulative attendance report
 * page, on top of the ConsoliatedCumulative_AttnReport base class, which holds the control fields
 * and the event handlers wired here. The first constructor call fills three static fields: the
 * string resource, the wrapped file dependencies and a flag. FrameworkInitialize then points each
 * instance at that resource before it runs __BuildControlTree, because the resource-based literals
 * and writes read from it. __BuildControlTree sets the master page and registers the head and
 * MainContent templates. When MainContent is instantiated, __BuildControlContent2 runs the
 * builders, which nest through UpdatePanel and UpdateProgress templates down to the labels, boxes,
 * buttons and extenders, and __RenderContent2 renders those five children by position between
 * fixed markup.
 */
namespace ASP {
    
    
    /// <summary>
    ///_attendancemod_consoliatedcumulative_attnreport_aspx 的源代码
    ///</summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    
    public class attendancemod_consoliatedcumulative_attnreport_aspx : global::ConsoliatedCumulative_AttnReport, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true by the first constructor call once the two static fields below hold values.
        /// Later instances see it and skip the resource read and the dependency wrapping, reusing
        /// the stored objects for as long as the type is loaded.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource, read once. FrameworkInitialize hands it to each
        /// instance through SetStringResourcePointer, so CreateResourceBasedLiteralControl and
        /// WriteUTF8ResourceString can take their markup out of it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// The six-path dependency array in the wrapped form returned by
        /// GetWrappedFileDependencies, built once and then added to every request in
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        ///构造函数
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public attendancemod_consoliatedcumulative_attnreport_aspx() {
            // This is set for every instance, outside the one-time block, because it is per-object
            // state and is not part of the shared static data.
            this.AppRelativeVirtualPath = "~/AttendanceMOD/ConsoliatedCumulative_AttnReport.aspx";
            // Only the first instance does the resource read and the dependency wrapping. Any
            // later instance finds the flag set and goes straight to the timeout assignment.
            if ((global::ASP.attendancemod_consoliatedcumulative_attnreport_aspx.@__initialized == false)) {
                // Reads the embedded string resource that the literal builders and
                // __RenderContent2 later index into. The offsets used further down, such as 2489
                // or 4819, only make sense against this resource.
                global::ASP.attendancemod_consoliatedcumulative_attnreport_aspx.@__stringResource = this.ReadStringResource();
                // Six entries: the page markup and its code file, the master page and its code
                // file, and the NewPrintMaster user control and its code file.
                string[] dependencies = new string[6];
                dependencies[0] = "~/AttendanceMOD/ConsoliatedCumulative_AttnReport.aspx";
                dependencies[1] = "~/AttendanceMOD/AttendanceSubSiteMaster.master";
                dependencies[2] = "~/AttendanceMOD/AttendanceSubSiteMaster.master.cs";
                dependencies[3] = "~/AttendanceMOD/ConsoliatedCumulative_AttnReport.aspx.cs";
                dependencies[4] = "~/Usercontrols/NewPrintMaster.ascx";
                dependencies[5] = "~/Usercontrols/NewPrintMaster.ascx.cs";
                // Converts the path array into the object form that AddWrappedFileDependencies
                // accepts. FrameworkInitialize adds the same object for every request instead of
                // rebuilding the array each time.
                global::ASP.attendancemod_consoliatedcumulative_attnreport_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after both statics have been assigned, so an instance that sees the
                // flag as true finds the resource and the dependencies already stored.
                global::ASP.attendancemod_consoliatedcumulative_attnreport_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 lets a request to this page run
            // for about 347 days (30000000 / 86400 ≈ 347.2). It is applied on every instance,
            // outside the one-time block.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        ///构建输出
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent1(System.Web.UI.Control @__ctrl) {
            // Fills the master page's head placeholder with one line break and no controls. It
            // runs only when the master instantiates the "head" template registered in
            // __BuildControlTree.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            // Creates the script manager that the UpdatePanels, the UpdateProgress and the toolkit
            // extenders on this page rely on. __BuildControlContent2 adds it first, so
            // __RenderContent2 reaches it as child 0.
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            // Storing the new control in the inherited field is how the base-class code reaches it
            // by name. Every builder below follows the same pattern: create, assign the field,
            // then configure.
            this.@ScriptManager1 = @__ctrl;
            // Makes this page the control's containing template, which the builders set before the
            // ID and the other properties.
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblmenucost() {
            // Builds the page heading label, which __BuildControlContent2 adds second, so it
            // renders as child 1.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lblmenucost = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies any stylesheet-theme skin before the explicit ID, style and text are set, so
            // the values assigned here win over skin values for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblmenucost";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-size: large; color: #008000;");
            // Fixed heading text. The inline style attribute above gives it its large green look,
            // independent of the theme.
            @__ctrl.Text = "Consolidated Cumulative Attendance Report";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbl_collegename() {
            // Caption for the college drop-down. It is the first control in UpdatePanel1's
            // template, after a slice of resource markup.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbl_collegename = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_collegename";
            @__ctrl.Text = "College";
            @__ctrl.CssClass = "txtheight";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddl_college() {
            // College selector. Its items are not declared here, so any entries it shows must be
            // added at run time by other code.
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.@ddl_college = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddl_college";
            @__ctrl.CssClass = "textbox textbox1 ddlheight5";
            // AutoPostBack makes each change of selection post back at once. Because the list sits
            // inside UpdatePanel1, that postback is a partial one that refreshes the panel.
            @__ctrl.AutoPostBack = true;
            // Each selection change runs the base class's ddlcollege_SelectedIndexChanged.
            // Removing this line would leave the AutoPostBack without any server handler for the
            // change.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.@ddlcollege_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbl_date() {
            // Caption for the date box. It has text only, with no CSS class or behaviour.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbl_date = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_date";
            @__ctrl.Text = "Date";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxt_date() {
            // Date entry box, filled by the calendar extender built next, which targets it by the
            // ID set here.
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@txt_date = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_date";
            // Fixed width of 80 pixels, alongside the textbox CSS classes.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "textbox txtheight3";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender @__BuildControlcaladmin() {
            // Calendar popup for txt_date. It is bound by the string "txt_date", so renaming that
            // box's ID without changing TargetControlID breaks the link.
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            this.@caladmin = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "caladmin";
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txt_date";
            // Two CSS classes for the calendar's look, applied by the extender to the popup it
            // renders.
            @__ctrl.CssClass = "cal_Theme1 ajax__calendar_active";
            // Pattern the calendar writes into txt_date: the day with no leading zero, a two-digit
            // month and a four-digit year, separated by slashes. A day of 5 in month 3 therefore
            // starts "5/03/". Any server-side parsing of txt_date has to accept this same pattern.
            @__ctrl.Format = "d/MM/yyyy";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchk_hour() {
            // Check box beside the Hour label. AutoPostBack posts the page back as soon as it is
            // ticked or cleared.
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.@chk_hour = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chk_hour";
            @__ctrl.AutoPostBack = true;
            // Each change runs the base class's chk_hour_CheckedChanged. Since the box sits inside
            // UpdatePanel1, the round trip is partial.
            @__ctrl.CheckedChanged += new System.EventHandler(this.@chk_hour_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbl_hour() {
            // Caption for the hour picker that follows in Upp1.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbl_hour = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_hour";
            @__ctrl.Text = "Hour";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxt_hour() {
            // Display box for the hour choice, placed inside Upp1 together with its popup panel.
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@txt_hour = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_hour";
            @__ctrl.CssClass = "textbox txtheight1 textbox1";
            // Read-only, so the user cannot type hours here. The text starts as "--Select--", and
            // the hours are chosen in the popup panel p1 attached to this box.
            @__ctrl.ReadOnly = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onfocus", "return myFunction1(this)");
            // Initial text shown before any hour is chosen.
            @__ctrl.Text = "--Select--";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlcb_hour() {
            // "Select All" box shown at the top of popup panel p1. Unlike most builders here, it
            // sets no TemplateControl.
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.@cb_hour = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cb_hour";
            @__ctrl.Text = "Select All";
            @__ctrl.AutoPostBack = true;
            // AutoPostBack together with this handler sends each tick or untick to the base
            // class's cb_hour_checkedchange.
            @__ctrl.CheckedChanged += new System.EventHandler(this.@cb_hour_checkedchange);
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList @__BuildControlcbl_hour() {
            // Check-box list of hours inside p1. No items are declared here, so the list is empty
            // until items are added at run time.
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            this.@cbl_hour = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbl_hour";
            @__ctrl.AutoPostBack = true;
            // Each change in the ticked items posts back and runs the base class's
            // cbl_hour_SelectedIndexChanged.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.@cbl_hour_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlp1() {
            // Popup panel holding cb_hour and cbl_hour. It has a white background, a solid black
            // 2-pixel border and absolute positioning, so it is laid over the page when
            // PopupControlExtender1 shows it.
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.@p1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "p1";
            @__ctrl.BackColor = System.Drawing.Color.White;
            @__ctrl.BorderColor = System.Drawing.Color.Black;
            @__ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.Solid;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(2D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "multxtpanel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "position: absolute;");
            // Children are added in order: a whitespace literal, cb_hour, another literal,
            // cbl_hour and a closing literal. As a result the Select All box renders above the
            // list.
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            // Builds cb_hour only now, while p1 is being built, so the cb_hour field is set as
            // soon as this panel exists.
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControlcb_hour();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            global::System.Web.UI.WebControls.CheckBoxList @__ctrl2 = this.@__BuildControlcbl_hour();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.PopupControlExtender @__BuildControlPopupControlExtender1() {
            // Ties txt_hour to panel p1, so that the extender shows the panel from the text box.
            global::AjaxControlToolkit.PopupControlExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.PopupControlExtender();
            this.@PopupControlExtender1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "PopupControlExtender1";
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txt_hour";
            // PopupControlID, like TargetControlID, is a plain ID string resolved at run time.
            // Renaming p1 or txt_hour without changing these strings detaches the popup.
            @__ctrl.PopupControlID = "p1";
            // Places the popup directly below txt_hour.
            @__ctrl.Position = global::AjaxControlToolkit.PopupControlPopupPosition.Bottom;
            return @__ctrl;
        }
        
        /// <summary>
        ///构建输出
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            // Content of Upp1: txt_hour, its popup panel p1 and PopupControlExtender1. The method
            // runs when Upp1 instantiates its template, and that is when these fields are first
            // assigned.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            // txt_hour is added before the extender that targets it, and p1 before the extender
            // that pops it up.
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControltxt_hour();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.Panel @__ctrl2 = this.@__BuildControlp1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::AjaxControlToolkit.PopupControlExtender @__ctrl3 = this.@__BuildControlPopupControlExtender1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpp1() {
            // UpdatePanel around the hour picker. Its template is stored as a builder, so
            // txt_hour, p1, cb_hour, cbl_hour and PopupControlExtender1 stay null until the panel
            // instantiates it.
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.@Upp1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Wraps __BuildControl__control3 so the panel can run it when it instantiates the
            // template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "Upp1";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtn_Go() {
            // Go button, placed in its own UpdatePanel so that UpdateProgress1 can be tied to it.
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.@btn_Go = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btn_Go";
            @__ctrl.Text = "Go";
            @__ctrl.CssClass = "textbox btn1";
            // A click runs the base class's btn_go_Click.
            @__ctrl.Click += new System.EventHandler(this.@btn_go_Click);
            return @__ctrl;
        }
        
        /// <summary>
        ///构建输出
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            // Content of UpdatePanel_go: only btn_Go, surrounded by whitespace literals.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.Button @__ctrl1 = this.@__BuildControlbtn_Go();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel_go() {
            // UpdatePanel holding only btn_Go. UpdateProgress1 names this panel by ID, so its
            // progress template is shown while a postback started from this panel is in flight.
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.@UpdatePanel_go = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Stores the template as a builder over __BuildControl__control4. The btn_Go field
            // stays null until this template is instantiated.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ID = "UpdatePanel_go";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblerr() {
            // Red message asking for an hour. Visible is not set here, so it renders unless other
            // code hides it.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lblerr = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblerr";
            // Fixed text of the message. Other code can still replace it at run time through the
            // lblerr field.
            @__ctrl.Text = "Please select the Hour";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "color: Red;");
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlimgLeftLogo2() {
            // Logo for the left of the report header, loaded from a fixed app-relative path and
            // drawn at 100 by 100 pixels.
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.@imgLeftLogo2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgLeftLogo2";
            // Empty alternate text is set explicitly, so no caption appears if the image is
            // missing.
            @__ctrl.AlternateText = "";
            @__ctrl.ImageUrl = "~/college/Left_Logo.jpeg";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlspCollegeName() {
            // Empty span for the college name in the report header, styled by the headerDisp
            // class. No text is set here.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.@spCollegeName = @__ctrl;
            @__ctrl.ID = "spCollegeName";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "headerDisp");
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlspAddr() {
            // Empty span in the report header, styled headerDisp1 like the other header spans
            // below.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.@spAddr = @__ctrl;
            @__ctrl.ID = "spAddr";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "headerDisp1");
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlspReportName() {
            // Empty header span for the report name, with class headerDisp1.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.@spReportName = @__ctrl;
            @__ctrl.ID = "spReportName";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "headerDisp1");
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlspDegreeName() {
            // Empty header span placed just before the closing cell that precedes spSem.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.@spDegreeName = @__ctrl;
            @__ctrl.ID = "spDegreeName";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "headerDisp1");
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlspSem() {
            // Empty header span, placed in a right-aligned cell that spans three columns.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.@spSem = @__ctrl;
            @__ctrl.ID = "spSem";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "headerDisp1");
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlspProgremme() {
            // Empty header span, followed by the same closing-cell literal used before spSection.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.@spProgremme = @__ctrl;
            @__ctrl.ID = "spProgremme";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "headerDisp1");
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlspSection() {
            // Last header span, after which the literals close the cell, the row and the header
            // table.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.@spSection = @__ctrl;
            @__ctrl.ID = "spSection";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "headerDisp1");
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView @__BuildControlShowgrid() {
            // Report grid, hidden at first. It is placed in divMainContents after the header
            // table.
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.@Showgrid = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Showgrid";
            // Hidden until other code shows it, in addition to its container divMainContents,
            // which is also hidden.
            @__ctrl.Visible = false;
            @__ctrl.HeaderStyle.ForeColor = System.Drawing.Color.Black;
            // Header background built from RGB values 12, 166 and 202, with black header text set
            // just above.
            @__ctrl.HeaderStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(12)))), ((int)(((byte)(166)))), ((int)(((byte)(202)))));
            // Columns are generated from the bound data source's fields, so none are declared
            // here. Column layout therefore depends on whatever data is bound.
            @__ctrl.AutoGenerateColumns = true;
            // The header row still renders when the bound data has no rows.
            @__ctrl.ShowHeaderWhenEmpty = true;
            // Each row created during binding goes through the base class's
            // Showgrid_OnRowDataBound.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.@Showgrid_OnRowDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivMainContents() {
            // Hidden, fixed-size 850 by 400 pixel scrolling box that holds the report header table
            // and the grid. __RenderContent2 writes its ClientID into the page markup.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.@divMainContents = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "divMainContents";
            // Starts hidden, which also hides the header spans and the grid inside it.
            @__ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 850px; height: 400px;\r\n                                    overflow: auto; border: 1px solid Gray; background-color: White;");
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The first slice of markup is taken from the string resource by offset and length.
            // The hard-coded literals that follow close cells, the row and the table, so the
            // resource slices and these literals only form valid HTML in this exact order.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2489, 331, true));
            global::System.Web.UI.WebControls.Image @__ctrl2 = this.@__BuildControlimgLeftLogo2();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes the logo cell and opens the header cell that holds spCollegeName.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <th class=\"marginSet\" align=\"center\" colspan=\"6\">\r\n                                                "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControlspCollegeName();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Resource slices and spans alternate from here on. Each span is placed between a
            // slice from the resource and the next literal.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2820, 289, true));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.@__BuildControlspAddr();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3109, 289, true));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5 = this.@__BuildControlspReportName();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3398, 289, true));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6 = this.@__BuildControlspDegreeName();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"marginSet\" colspan=\"3\" align=\"right\">\r\n                                                "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl7 = this.@__BuildControlspSem();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3687, 287, true));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8 = this.@__BuildControlspProgremme();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td class=\"marginSet\" colspan=\"3\" align=\"right\">\r\n                                                "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl9 = this.@__BuildControlspSection();
            @__parser.AddParsedSubObject(@__ctrl9);
            // Closes the last cell, the row and the header table, right before the grid.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                    "));
            // The grid follows the header table inside the same div, so hiding divMainContents
            // hides the header and the grid together.
            global::System.Web.UI.WebControls.GridView @__ctrl10 = this.@__BuildControlShowgrid();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbl_norec() {
            // Bold message label in Book Antiqua, at medium size and in colour RGB 255, 51, 0. It
            // starts empty and hidden.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbl_norec = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_norec";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(0)))));
            // Empty text plus Visible false means nothing renders until other code sets both.
            @__ctrl.Text = "";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllbl_reportname() {
            // Caption for the export file name box inside div_report, set in bold Book Antiqua at
            // medium size.
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lbl_reportname = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbl_reportname";
            @__ctrl.Text = "Report Name";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxt_excelname() {
            // Name box for the Excel export. AutoPostBack posts back when its text changes and the
            // box loses focus.
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.@txt_excelname = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txt_excelname";
            @__ctrl.AutoPostBack = true;
            @__ctrl.CssClass = "textbox textbox1 txtheight5";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onkeypress", "display()");
            // A text change runs the base class's txtexcelname_TextChanged.
            @__ctrl.TextChanged += new System.EventHandler(this.@txtexcelname_TextChanged);
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.FilteredTextBoxExtender @__BuildControlFilteredTextBoxExtender56() {
            // Restricts the characters that can be typed into txt_excelname, which it finds by the
            // ID string set below.
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.FilteredTextBoxExtender();
            this.@FilteredTextBoxExtender56 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "FilteredTextBoxExtender56";
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txt_excelname";
            // The filter type is built from an integer through Enum.ToObject instead of a named
            // member.
            @__ctrl.FilterType = ((global::AjaxControlToolkit.FilterTypes)(global::System.Enum.ToObject(typeof(global::AjaxControlToolkit.FilterTypes), 15)));
            // Extra punctuation characters that the extender lets through, on top of those allowed
            // by the filter type.
            @__ctrl.ValidChars = "!@$%^&()_+}{][\';,.";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtn_Excel() {
            // Export button, 150 pixels wide. It is one of the three PostBackTrigger targets, so a
            // click makes a full-page postback rather than a partial one.
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.@btn_Excel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btn_Excel";
            @__ctrl.Text = "Export To Excel";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "textbox btn2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AutoPostBack", "true");
            // A click runs the base class's btnExcel_Click.
            @__ctrl.Click += new System.EventHandler(this.@btnExcel_Click);
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtn_printmaster() {
            // Print button that posts back in full, since it is also named in a PostBackTrigger.
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.@btn_printmaster = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btn_printmaster";
            @__ctrl.Text = "Print";
            @__ctrl.CssClass = "textbox btn2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AutoPostBack", "true");
            // A click runs the base class's btn_printmaster_Click.
            @__ctrl.Click += new System.EventHandler(this.@btn_printmaster_Click);
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrols_newprintmaster_ascx @__BuildControlPrintcontrol() {
            // Creates the NewPrintMaster user control directly and hidden. It is one of the
            // dependencies listed in the constructor.
            global::ASP.usercontrols_newprintmaster_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrols_newprintmaster_ascx();
            // The inherited Printcontrol field is assigned before initialisation, so base-class
            // code can reach the control once div_report is built.
            this.@Printcontrol = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "Printcontrol";
            ((System.Web.UI.Control)(@__ctrl)).Visible = false;
            // The control is returned already initialised against this page and hidden; div_report
            // then adds it as a child.
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnPrint() {
            // Direct-print button that runs only the client-side PrintPanel function. No server
            // Click handler is attached.
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.@btnPrint = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnPrint";
            @__ctrl.Text = "Direct Print";
            // The click returns the value of PrintPanel(), so a false result cancels the form
            // submission.
            @__ctrl.OnClientClick = "return PrintPanel();";
            @__ctrl.Font.Names = new string[1] {
                    "Book Antiqua"};
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Medium;
            @__ctrl.Font.Bold = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(35D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.CssClass = "textbox textbox1";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldiv_report() {
            // Hidden container for the export and print tools. The order of its children matches
            // the order of the calls below.
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.@div_report = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "div_report";
            // Hidden at first, which also hides the name box, the buttons and Printcontrol inside
            // it.
            @__ctrl.Visible = false;
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <center>\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbl_reportname();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltxt_excelname();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::AjaxControlToolkit.FilteredTextBoxExtender @__ctrl4 = this.@__BuildControlFilteredTextBoxExtender56();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Button @__ctrl5 = this.@__BuildControlbtn_Excel();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Button @__ctrl6 = this.@__BuildControlbtn_printmaster();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::ASP.usercontrols_newprintmaster_ascx @__ctrl7 = this.@__BuildControlPrintcontrol();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Button @__ctrl8 = this.@__BuildControlbtnPrint();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </center>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        ///构建输出
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            // Content of UpdatePanel1: the filter row of college, date, hour and Go, then the
            // error label, divMainContents, lbl_norec and div_report. The method runs when the
            // panel instantiates its template, and those fields are set then.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The opening markup of the filter table comes from the string resource. The literals
            // further on close its cells, the row, the table and the centre block.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3974, 341, true));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllbl_collegename();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl3 = this.@__BuildControlddl_college();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            global::System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllbl_date();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            global::System.Web.UI.WebControls.TextBox @__ctrl5 = this.@__BuildControltxt_date();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            global::AjaxControlToolkit.CalendarExtender @__ctrl6 = this.@__BuildControlcaladmin();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl7 = this.@__BuildControlchk_hour();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            global::System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControllbl_hour();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            // Upp1 and UpdatePanel_go are nested inside UpdatePanel1's template, so they exist
            // only after UpdatePanel1 has instantiated it.
            global::System.Web.UI.UpdatePanel @__ctrl9 = this.@__BuildControlUpp1();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            global::System.Web.UI.UpdatePanel @__ctrl10 = this.@__BuildControlUpdatePanel_go();
            @__parser.AddParsedSubObject(@__ctrl10);
            // Closes the filter row, the table and the centre block, then opens the centred block
            // that holds lblerr.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </center>\r\n                            <center>\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl11 = this.@__BuildControllblerr();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</center>\r\n                            <br />\r\n                            <center>\r\n                                "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl12 = this.@__BuildControldivMainContents();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <br />\r\n                            </center>\r\n                            <center>\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl13 = this.@__BuildControllbl_norec();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</center>\r\n                            "));
            // div_report is added last in the panel, after the hidden no-record label.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl14 = this.@__BuildControldiv_report();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    "));
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control6() {
            // Trigger that makes a click on btn_Excel post back the whole page instead of only
            // UpdatePanel1. It names the button by ID string alone.
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btn_Excel";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control7() {
            // Same full-postback trigger for btn_printmaster, which also lies inside
            // UpdatePanel1's template.
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btn_printmaster";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger @__BuildControl__control8() {
            // Full-postback trigger for btnPrint. That button has only a client click, so the
            // trigger matters only when PrintPanel() lets the submission go ahead.
            System.Web.UI.PostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.PostBackTrigger();
            @__ctrl.ControlID = "btnPrint";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建输出
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            // Adds the three PostBackTriggers to UpdatePanel1's trigger collection in a fixed
            // order: Excel, print master, then direct print.
            System.Web.UI.PostBackTrigger @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.PostBackTrigger @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.PostBackTrigger @__ctrl3 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            // Outer UpdatePanel holding the whole form area. Partial postbacks from controls
            // inside it refresh this region instead of the whole page.
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.@UpdatePanel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Stores the form template as a builder over __BuildControl__control2, run later when
            // the panel instantiates it.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "UpdatePanel1";
            // Triggers are attached now, while the panel is built, even though the buttons they
            // name are created only when the template runs. They are linked by ID strings alone.
            this.@__BuildControl__control5(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        /// <summary>
        ///构建输出
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            // The progress template is a single slice of resource markup with no server controls.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(4315, 504, true));
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdateProgress @__BuildControlUpdateProgress1() {
            // Progress indicator tied to UpdatePanel_go, so it appears only for postbacks started
            // from that panel, that is, the Go button.
            System.Web.UI.UpdateProgress @__ctrl;
            @__ctrl = new System.Web.UI.UpdateProgress();
            this.@UpdateProgress1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The template is stored as a builder; its markup is created when the progress control
            // instantiates it.
            @__ctrl.ProgressTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9));
            @__ctrl.ID = "UpdateProgress1";
            // Names the Go panel by ID string. Postbacks from the other panels do not show this
            // indicator.
            @__ctrl.AssociatedUpdatePanelID = "UpdatePanel_go";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ModalPopupExtender @__BuildControlModalPopupExtender1() {
            // Modal popup extender that uses UpdateProgress1 both as its target and as its popup.
            global::AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.ModalPopupExtender();
            this.@ModalPopupExtender1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "ModalPopupExtender1";
            ((System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "UpdateProgress1";
            // Popup and target are the same control, given by the same ID string as the target.
            @__ctrl.PopupControlID = "UpdateProgress1";
            return @__ctrl;
        }
        
        /// <summary>
        ///构建输出
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlContent2(System.Web.UI.Control @__ctrl) {
            // Builds MainContent's five children in a fixed order: ScriptManager1, lblmenucost,
            // UpdatePanel1, UpdateProgress1 and ModalPopupExtender1. __RenderContent2 renders them
            // by index 0 to 4, so changing this order, or adding or removing a child, changes what
            // each index renders.
            System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblmenucost();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.UpdatePanel @__ctrl3 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.UpdateProgress @__ctrl4 = this.@__BuildControlUpdateProgress1();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::AjaxControlToolkit.ModalPopupExtender @__ctrl5 = this.@__BuildControlModalPopupExtender1();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Replaces the default rendering of this content with __RenderContent2, which writes
            // fixed markup around the children instead of rendering them one after another.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderContent2));
        }
        
        /// <summary>
        ///呈现一组控件
        ///</summary>
        private void @__RenderContent2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Writes the first block of fixed markup, 1873 bytes taken from the resource at offset
            // 4819.
            this.WriteUTF8ResourceString(@__w, 4819, 1873, true);
            // Inserts the rendered client id of divMainContents between two resource blocks, so
            // the surrounding markup refers to the div by the id it actually renders with.
            @__w.Write(this.@divMainContents.ClientID);
            this.WriteUTF8ResourceString(@__w, 6692, 771, true);
            // Index 0 is ScriptManager1, the first child added in __BuildControlContent2.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n            <br />\r\n            <center>\r\n                <div>\r\n                    <center>\r\n                        ");
            // Index 1 is the heading label lblmenucost, wrapped in a centred div.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                    </center>\r\n                </div>\r\n                ");
            // Index 2 is UpdatePanel1 with the whole form and report area.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n            </center>\r\n        </div>\r\n        \r\n        <center>\r\n            ");
            // Index 3 is UpdateProgress1, rendered in the closing centre block.
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n            ");
            // Index 4 is ModalPopupExtender1, the last child added.
            parameterContainer.Controls[4].RenderControl(@__w);
            // Closes the form, body and html elements, so this content template writes the end of
            // the page document.
            @__w.Write("\r\n        </center>\r\n        </form>\r\n    </body>\r\n    </html>\r\n");
        }
        
        /// <summary>
        ///构建树控件
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.attendancemod_consoliatedcumulative_attnreport_aspx @__ctrl) {
            // Sets page-level options, then registers the two content templates that the master
            // page fills.
            @__ctrl.Title = "";
            // Master page whose placeholders receive the "head" and "MainContent" templates
            // registered below.
            @__ctrl.MasterPageFile = "~/AttendanceMOD/AttendanceSubSiteMaster.master";
            // Turns off event validation for this page, so posted values and events are not
            // checked against the values and events that were rendered.
            @__ctrl.EnableEventValidation = false;
            // Returns the browser to its scroll position after a full postback.
            @__ctrl.MaintainScrollPositionOnPostBack = true;
            // Culture initialisation runs before the content templates are registered.
            this.InitializeCulture();
            // The name "head" must match a content placeholder ID in the master page.
            this.AddContentTemplate("head", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent1)));
            // The name "MainContent" must match a placeholder ID in the master page. The whole
            // report UI hangs off this template.
            this.AddContentTemplate("MainContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlContent2)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only whitespace literals are added directly to the page, because the content lives
            // in the templates above.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        ///构建控件时的初始化例程
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Runs the base initialisation first. After it, the order is resource pointer, then
            // control tree, then dependencies, then input validation.
            base.FrameworkInitialize();
            // Must come before __BuildControlTree, because the resource-based literals built
            // inside the tree read from this pointer.
            this.SetStringResourcePointer(global::ASP.attendancemod_consoliatedcumulative_attnreport_aspx.@__stringResource, 0);
            // Builds the page tree and registers the templates. The templates' own controls are
            // created later, when those templates are instantiated.
            this.@__BuildControlTree(this);
            // Adds the wrapped dependency paths built once in the constructor to this request.
            this.AddWrappedFileDependencies(global::ASP.attendancemod_consoliatedcumulative_attnreport_aspx.@__fileDependencies);
            // Turns on request validation, so later reads of the form, query string or cookies are
            // checked for potentially dangerous input.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        ///获取呈现对象的哈希代码
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value for this page type.
            return 1462688302;
        }
        
        /// <summary>
        ///进程请求
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Passes the request straight to the base page's processing with no extra steps.
            base.ProcessRequest(context);
        }
    }
}
