/*
 * Drives the designer shell through its menu captions and checks the text that the opened MDI
 * child windows show. Click finds each caption in any drop-down, clicks the captions in order,
 * then returns the first control's text of every child window. Start and cRptPath come in through
 * the static import.
 */
using System.Linq;
using System.Windows.Forms;
using ReportPro3;
using Xunit;
using static ReportPro3_ReportDesign.Functions;

public class DesignerTests
{
    private static Form oStarted;

    private static string[] Click(Form oWindow, params string[] aTexts)
    {
        foreach (string cText in aTexts)
        {
            // First throws when no item has the caption, so callers must pass it exactly,
            // ampersands included.
            oWindow.Menu.MenuItems.Cast<MenuItem>().SelectMany(o => o.MenuItems.Cast<MenuItem>())
                .First(o => o.Text == cText).PerformClick();
        }
        return oWindow.MdiChildren.Select(o => o.Controls[0].Text).ToArray();
    }

    private static void Exit(object oSender, System.EventArgs oArgs)
    {
        // Unhooking first makes the handler run once; otherwise every later idle pass would click
        // Exit again.
        Application.Idle -= Exit;
        // Last picks the most recently opened designer shell, the one Start showed.
        oStarted = Application.OpenForms.OfType<DesignerShellWindow>().Last();
        Click(oStarted, "E&xit");
    }

    [Fact]
    public void StartRunsUntilExit()
    {
        Application.Idle += Exit;
        Start();
        // oStarted is set by Exit inside Start's message loop, so a disposed window shows that
        // Exit ended the loop and Start returned.
        Assert.True(oStarted.IsDisposed);
    }

    [Fact]
    public void CommandsOpenTheirWindows()
    {
        string[] aShown = Click(new DesignerShellWindow(), "&New Report", "&Standard Report", "C&onfigure...", "&About...");
        // Only the two design commands are expected to show text containing [ORDERS]; Configure
        // and About are not.
        Assert.Equal(new[] { true, true, false, false }, aShown.Select(c => c.Contains("[ORDERS]")));
    }

    [Fact]
    public void ReportsPreviewAndReopen()
    {
        DesignerShellWindow oWindow = new DesignerShellWindow();
        string cFile = cRptPath + "Sample1.Rpt";
        oWindow.OpenReportFile(cFile, "");
        Click(oWindow, cFile, "&Customer");
        cRptPath = "missing/";
        // Three child windows are expected after Sample: two holding the ORDERS report and one
        // with the CUSTOMER table and the preview footer.
        Assert.Equal(new[] { "TABLE=ORDERS", "TABLE=ORDERS", "TABLE=CUSTOMER\n\nCool Preview" }, Click(oWindow, "&Sample"));
    }
}
