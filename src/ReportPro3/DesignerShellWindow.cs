/*
 * Builds the main window of the sample designer. The constructor sets the shared data-dictionary
 * and report-folder paths under the working directory's Samples folder, then attaches the menu,
 * accelerator and toolbar and shows the window. Most menu handlers pass the data-dictionary path
 * to an inherited designer or wizard routine. The two sample-report handlers instead load a fixed
 * .Rpt file from the report folder and preview it. Those handlers read the static paths when they
 * run, so the constructor must set the paths first.
 */
using XSharp;
using XSharp.RDD;
using Vulcan;
using Vulcan.VFP;
using Classmate;
using static Vulcan.VO.Functions;
using Vulcan.Windows;
using static Vulcan.Windows.Functions;
using static XSharp.Core.Functions;
namespace ReportPro3
{
    public class DesignerShellWindow : rpBaseMDIShell
    {
        public DesignerShellWindow() : base()
        {
            // No separator is added here: if WorkDir() returns C:\App\, this gives
            // C:\App\Samples\DD_RDD.INI.
            ReportPro3_ReportDesign.Functions.cDataDictionary = WorkDir() + @"Samples\DD_RDD.INI";
            // The trailing backslash lets the report handlers append a bare file name such as
            // Customer.Rpt.
            ReportPro3_ReportDesign.Functions.cRptPath = WorkDir() + @"Samples\";
            this.Caption = "ReportDesign - A Sample ReportPro Designer Application";
            this.Menu = new DesignerShellMenu(this);
            this.Accelerator = new DesignerShellMenuAccelerator();
            this.ToolBar = new DesignerShellToolbar(this);
            this.QuickFileMenuPos = 5;
            Show(3);
        }
        public virtual void Menu_ConfigureReportPro()
        {
            ConfigureReportPro();
        }
        public virtual void Menu_CrossTabReportWizard()
        {
            CrossTabReportWizard(ReportPro3_ReportDesign.Functions.cDataDictionary);
        }
        public virtual void Menu_FileExit()
        {
            this.EndWindow();
        }
        public virtual void Menu_HelpAbout()
        {
            HelpAbout();
        }
        public virtual void Menu_HelpIndex()
        {
            HelpIndex();
        }
        public virtual void Menu_HelpUsingHelp()
        {
            HelpUsingHelp();
        }
        public virtual void Menu_LabelReportWizard()
        {
            LabelReportWizard(ReportPro3_ReportDesign.Functions.cDataDictionary);
        }
        public virtual void Menu_NewCrossTabReport()
        {
            NewCrossTabReport(ReportPro3_ReportDesign.Functions.cDataDictionary);
        }
        public virtual void Menu_NewLabelReport()
        {
            NewLabelReport(ReportPro3_ReportDesign.Functions.cDataDictionary);
        }
        public virtual void Menu_NewReport()
        {
            NewReport(ReportPro3_ReportDesign.Functions.cDataDictionary);
        }
        public virtual void Menu_OpenReport()
        {
            OpenReport(ReportPro3_ReportDesign.Functions.cDataDictionary);
        }
        public virtual void Menu_RptCustomer()
        {
            // The report lives only for this call. It is loaded and previewed only when IsValid is
            // true. It is closed on both paths, so a failed load skips the preview but still
            // releases the report.
            rpReport Report = new rpReport(this);
            Report.LoadReport(ReportPro3_ReportDesign.Functions.cRptPath + "Customer.Rpt");
            if (Report.IsValid)
            {
                Report.SetReportStringAttribute(11015u, "Cool Preview");
                Report.Preview();
            }
            Report.Close();
        }
        public virtual void Menu_RptSample()
        {
            // This follows the same load, check, preview and close sequence as Menu_RptCustomer;
            // only the file name Sample1.Rpt differs.
            rpReport Report = new rpReport(this);
            Report.LoadReport(ReportPro3_ReportDesign.Functions.cRptPath + "Sample1.Rpt");
            if (Report.IsValid)
            {
                Report.SetReportStringAttribute(11015u, "Cool Preview");
                Report.Preview();
            }
            Report.Close();
        }
        public virtual void Menu_StandardReportWizard()
        {
            StandardReportWizard(ReportPro3_ReportDesign.Functions.cDataDictionary);
        }
        /// <summary>
        /// This override makes a file picked from the quick-file list open against the same data
        /// dictionary that Menu_OpenReport uses.
        /// </summary>
        public override void OnQuickFileSelect(string cFile)
        {
            OpenReportFile(cFile, ReportPro3_ReportDesign.Functions.cDataDictionary);
        }
    }
}
