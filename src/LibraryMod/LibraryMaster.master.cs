using System;
using System.Web.UI;

public partial class LibraryMod_LibraryMaster : MasterPage
{
    /// <summary>
    /// Under Mono an async postback loses the update panels nested in hidden parts of a page, so the
    /// pages post back whole. Set before the script manager's own Init, which fixes the setting.
    /// </summary>
    protected void WholePostBacks_Init(object sender, EventArgs e)
    {
        ScriptManager manager = FindScriptManager(((Control)sender).Parent);
        if (manager != null)
            manager.EnablePartialRendering = false;
    }

    static ScriptManager FindScriptManager(Control control)
    {
        if (control is ScriptManager)
            return (ScriptManager)control;
        foreach (Control child in control.Controls)
        {
            ScriptManager manager = FindScriptManager(child);
            if (manager != null)
                return manager;
        }
        return null;
    }
}
