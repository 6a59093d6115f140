/*
 * Builds the designer shell's main menu as four drop-downs, File, Wizards, Reports and Help, whose
 * items each pair a caption with the name of the shell method a click should run.
 */
using Classmate;
namespace ReportPro3
{
    public class DesignerShellMenu : cMenu
    {
        public DesignerShellMenu(cShellWindow oOwner) : base(oOwner)
        {
            // After each title the strings alternate caption and method name, so adding an item
            // takes two strings; "-" is the Windows Forms separator caption and takes no method.
            this.Add("&File", "&New Report", "Menu_NewReport", "New &Label Report", "Menu_NewLabelReport",
                "New &Cross-Tab Report", "Menu_NewCrossTabReport", "&Open Report...", "Menu_OpenReport",
                "-", "", "E&xit", "Menu_FileExit");
            this.Add("&Wizards", "&Standard Report", "Menu_StandardReportWizard",
                "&Label Report", "Menu_LabelReportWizard", "&Cross-Tab Report", "Menu_CrossTabReportWizard");
            this.Add("&Reports", "&Customer", "Menu_RptCustomer", "&Sample", "Menu_RptSample",
                "C&onfigure...", "Menu_ConfigureReportPro");
            this.Add("&Help", "&Index", "Menu_HelpIndex", "&Using Help", "Menu_HelpUsingHelp",
                "&About...", "Menu_HelpAbout");
        }
    }
}
