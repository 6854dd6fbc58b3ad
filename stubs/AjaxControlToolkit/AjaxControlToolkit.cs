// Stand-in for AjaxControlToolkit, which NuGet does not serve. Only the members the pages set;
// each extender's client behaviour is a function in AjaxControlToolkit.js.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web.Script.Serialization;
using System.Web.UI;

namespace AjaxControlToolkit
{
    /// <summary>
    /// Imitates the toolkit's extenders: when enabled and its target is visible, each one registers
    /// the shared script once and a startup call to its client function with its options.
    /// </summary>
    [Flags]
    public enum FilterTypes { Custom = 1, Numbers = 2, UppercaseLetters = 4, LowercaseLetters = 8 }

    public enum PopupControlPopupPosition { Center, Top, Left, Bottom, Right }

    /// <summary>
    /// Writes AjaxControlToolkit.js once, and for each enabled extender whose target is shown a
    /// call to its client function with the target's client id and the extender's options.
    /// </summary>
    public abstract class ExtenderControlBase : ExtenderControl
    {
        private static readonly string Script = new StreamReader(
            typeof(ExtenderControlBase).Assembly.GetManifestResourceStream("AjaxControlToolkit.js")).ReadToEnd();

        public bool Enabled { get; set; } = true;

        protected abstract string ClientFunction { get; }

        protected abstract object ClientOptions { get; }

        protected string ClientIdOf(string id)
        {
            Control control = NamingContainer.FindControl(id);
            return control == null ? id : control.ClientID;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            Control target = NamingContainer.FindControl(TargetControlID);
            if (!Enabled || target == null || !target.Visible)
                return;
            ScriptManager.RegisterClientScriptBlock(this, typeof(ExtenderControlBase), "AjaxControlToolkit", Script, true);
            ScriptManager.RegisterStartupScript(this, GetType(), ClientID, "AjaxControlToolkit." + ClientFunction + "(\""
                + target.ClientID + "\", " + new JavaScriptSerializer().Serialize(ClientOptions) + ");", true);
        }

        protected override IEnumerable<ScriptDescriptor> GetScriptDescriptors(System.Web.UI.Control targetControl)
        {
            return new ScriptDescriptor[0];
        }

        protected override IEnumerable<ScriptReference> GetScriptReferences()
        {
            return new ScriptReference[0];
        }
    }

    public class FilteredTextBoxExtender : ExtenderControlBase
    {
        public FilterTypes FilterType { get; set; }
        public string ValidChars { get; set; }
        public string InvalidChars { get; set; }

        protected override string ClientFunction { get { return "filter"; } }

        protected override object ClientOptions { get { return new { types = (int)FilterType, valid = ValidChars ?? "" }; } }
    }

    public class AutoCompleteExtender : ExtenderControlBase
    {
        /// <summary>
        /// DelimiterCharacters and EnableCaching are stored but never sent to the client in this
        /// stub, unlike the toolkit's AutoCompleteExtender, which uses them in the browser.
        /// </summary>
        public string DelimiterCharacters { get; set; }
        public string ServiceMethod { get; set; }
        public string ServicePath { get; set; }
        public int MinimumPrefixLength { get; set; }
        public int CompletionInterval { get; set; }
        public bool EnableCaching { get; set; }
        public int CompletionSetCount { get; set; }
        public string CompletionListCssClass { get; set; }
        public string CompletionListHighlightedItemCssClass { get; set; }
        public string CompletionListItemCssClass { get; set; }

        protected override string ClientFunction { get { return "autoComplete"; } }

        protected override object ClientOptions
        {
            get
            {
                return new
                {
                    method = ServiceMethod, path = ServicePath, minimum = MinimumPrefixLength, interval = CompletionInterval,
                    count = CompletionSetCount, listCss = CompletionListCssClass, itemCss = CompletionListItemCssClass,
                    highlightCss = CompletionListHighlightedItemCssClass
                };
            }
        }
    }

    public class CalendarExtender : ExtenderControlBase
    {
        public string CssClass { get; set; }
        public string Format { get; set; }

        protected override string ClientFunction { get { return "calendar"; } }

        protected override object ClientOptions { get { return new { format = Format ?? "d/MM/yyyy", css = CssClass }; } }
    }

    public class PopupControlExtender : ExtenderControlBase
    {
        public string PopupControlID { get; set; }
        /// <summary>
        /// Position is stored but ignored in this stub, whereas the toolkit places the popup by it.
        /// </summary>
        public PopupControlPopupPosition Position { get; set; }

        protected override string ClientFunction { get { return "popup"; } }

        protected override object ClientOptions { get { return new { popup = ClientIdOf(PopupControlID) }; } }
    }

    public class ModalPopupExtender : ExtenderControlBase
    {
        public string PopupControlID { get; set; }

        protected override string ClientFunction { get { return "modal"; } }

        protected override object ClientOptions { get { return new { popup = ClientIdOf(PopupControlID) }; } }
    }
}
