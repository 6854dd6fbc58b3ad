// Stand-in for AjaxControlToolkit, which NuGet does not serve. Only the members the pages set.
using System;
using System.Collections.Generic;
using System.Web.UI;

namespace AjaxControlToolkit
{
    [Flags]
    public enum FilterTypes { Custom = 1, Numbers = 2, UppercaseLetters = 4, LowercaseLetters = 8 }

    public enum PopupControlPopupPosition { Center, Top, Left, Bottom, Right }

    public abstract class ExtenderControlBase : ExtenderControl
    {
        public bool Enabled { get; set; }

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
    }

    public class AutoCompleteExtender : ExtenderControlBase
    {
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
    }

    public class CalendarExtender : ExtenderControlBase
    {
        public string CssClass { get; set; }
        public string Format { get; set; }
    }

    public class PopupControlExtender : ExtenderControlBase
    {
        public string PopupControlID { get; set; }
        public PopupControlPopupPosition Position { get; set; }
    }

    public class ModalPopupExtender : ExtenderControlBase
    {
        public string PopupControlID { get; set; }
    }
}
