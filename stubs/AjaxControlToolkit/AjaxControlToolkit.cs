// Stand-in for the AjaxControlToolkit assembly (not served by NuGet here): the script manager and
// the extenders that the pages declare, with the members the pages set. They render nothing and
// send no client script, so the extended controls work as plain server controls.
using System.Collections.Generic;
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class ToolkitScriptManager : ScriptManager
    {
    }

    [TargetControlType(typeof(Control))]
    public abstract class ExtenderBase : ExtenderControl
    {
        protected override IEnumerable<ScriptDescriptor> GetScriptDescriptors(Control targetControl)
        {
            return new ScriptDescriptor[0];
        }

        protected override IEnumerable<ScriptReference> GetScriptReferences()
        {
            return new ScriptReference[0];
        }
    }

    [TargetControlType(typeof(Control))]
    public class CalendarExtender : ExtenderBase
    {
        public string Format { get; set; }
        public string CssClass { get; set; }
    }

    [TargetControlType(typeof(Control))]
    public class ModalPopupExtender : ExtenderBase
    {
        public string PopupControlID { get; set; }
    }

    public enum PopupControlPopupPosition
    {
        Bottom
    }

    [TargetControlType(typeof(Control))]
    public class PopupControlExtender : ExtenderBase
    {
        public string PopupControlID { get; set; }
        public PopupControlPopupPosition Position { get; set; }
    }

    public enum FilterTypes
    {
        Numbers
    }

    [TargetControlType(typeof(Control))]
    public class FilteredTextBoxExtender : ExtenderBase
    {
        public FilterTypes FilterType { get; set; }
        public string ValidChars { get; set; }
    }
}
