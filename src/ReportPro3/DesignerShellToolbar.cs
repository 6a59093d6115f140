/*
 * Adds New, Open and Help buttons that name the same handlers as the matching menu items.
 */
using Classmate;
namespace ReportPro3
{
    public class DesignerShellToolbar : cToolBar
    {
        public DesignerShellToolbar(cShellWindow oOwner) : base(oOwner)
        {
            this.Button("New", "Menu_NewReport");
            this.Button("Open", "Menu_OpenReport");
            this.Button("Help", "Menu_HelpIndex");
        }
    }
}
