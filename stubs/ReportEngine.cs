// Stand-in for the report engine: it shows its work in plain MDI child windows.
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Classmate;
namespace ReportPro3_Designer
{
    public static class Functions
    {
        public static void ReportProInit()
        {
        }
        public static void ReportProUnInit()
        {
        }
    }
}
namespace ReportPro3
{
    public class rpBaseMDIShell : cShellWindow
    {
        public int QuickFileMenuPos;
        public rpBaseMDIShell() => this.IsMdiContainer = true;
        public void ShowChild(string cCaption, params string[] aLines)
        {
            Label oText = new Label { Text = string.Join("\n", aLines), Dock = DockStyle.Fill };
            new Form { Text = cCaption, MdiParent = this, Controls = { oText } }.Show();
        }
        private void Design(string cCaption, string cDD) => this.ShowChild(cCaption, File.ReadAllLines(cDD));
        public void NewReport(string cDD) => this.Design("New Report", cDD);
        public void NewLabelReport(string cDD) => this.Design("New Label Report", cDD);
        public void NewCrossTabReport(string cDD) => this.Design("New Cross-Tab Report", cDD);
        public void StandardReportWizard(string cDD) => this.Design("Report Wizard", cDD);
        public void LabelReportWizard(string cDD) => this.Design("Label Wizard", cDD);
        public void CrossTabReportWizard(string cDD) => this.Design("Cross-Tab Wizard", cDD);
        public void ConfigureReportPro() => this.ShowChild("Configure");
        public void HelpAbout() => this.ShowChild("About");
        public void HelpIndex() => this.ShowChild("Help Index");
        public void HelpUsingHelp() => this.ShowChild("Using Help");
        public void OpenReport(string cDD)
        {
            OpenFileDialog oDialog = new OpenFileDialog { Filter = "Reports|*.Rpt" };
            if (oDialog.ShowDialog(this) == DialogResult.OK)
            {
                this.OpenReportFile(oDialog.FileName, cDD);
            }
        }
        public void OpenReportFile(string cFile, string cDD)
        {
            this.ShowChild(cFile, File.ReadAllLines(cFile));
            Menu.MenuItemCollection aItems = this.Menu.MenuItems[0].MenuItems;
            if (!aItems.Cast<MenuItem>().Any(o => o.Text == cFile))
            {
                aItems.Add(this.QuickFileMenuPos, new MenuItem(cFile, (oSender, oArgs) => this.OnQuickFileSelect(cFile)));
            }
        }
        public virtual void OnQuickFileSelect(string cFile)
        {
        }
    }
    public class rpReport
    {
        private rpBaseMDIShell oOwner;
        private string cFile;
        private string cFooter;
        public rpReport(rpBaseMDIShell oOwner) => this.oOwner = oOwner;
        public bool IsValid => File.Exists(this.cFile);
        public void LoadReport(string cFile) => this.cFile = cFile;
        public void SetReportStringAttribute(uint nAttribute, string cValue)
            => this.cFooter = nAttribute == 11015u ? cValue : this.cFooter;
        public void Preview()
            => this.oOwner.ShowChild("Preview", File.ReadAllLines(this.cFile).Concat(new[] { "", this.cFooter }).ToArray());
        public void Close() => this.cFile = null;
    }
}
