/*
 * Binds Ctrl+N, Ctrl+O and F1 to the New Report, Open Report and Help Index handler names also
 * used by the menu.
 */
using System.Windows.Forms;
using Classmate;
namespace ReportPro3
{
    public class DesignerShellMenuAccelerator : cAccelerator
    {
        public DesignerShellMenuAccelerator()
        {
            this.Add(Shortcut.CtrlN, "Menu_NewReport");
            this.Add(Shortcut.CtrlO, "Menu_OpenReport");
            this.Add(Shortcut.F1, "Menu_HelpIndex");
        }
    }
}
