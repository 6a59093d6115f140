// Stand-in for the GUI class library, on Windows Forms.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
namespace Classmate_Desktop
{
    public class cApp
    {
        public void Exec() => Application.Run(Application.OpenForms.OfType<Classmate.cShellWindow>().Last());
    }
}
namespace Classmate_Gui
{
    public static class Functions
    {
        public static void CmStart(string cClass)
        {
            Type oType = Type.GetType(cClass);
            oType.GetMethod("Start").Invoke(Activator.CreateInstance(oType), null);
        }
    }
}
namespace Classmate
{
    public class cShellWindow : Form
    {
        public cAccelerator Accelerator { get; set; }
        public string Caption { set => this.Text = value; }
        public cToolBar ToolBar { set => this.Controls.Add(value); }
        public void Show(int nShow)
        {
            this.WindowState = nShow == 3 ? FormWindowState.Maximized : FormWindowState.Normal;
            this.Show();
        }
        public void EndWindow() => this.Close();
        public void Dispatch(string cMethod) => this.GetType().GetMethod(cMethod).Invoke(this, null);
        protected override bool ProcessCmdKey(ref Message oMsg, Keys nKeys)
        {
            if (this.Accelerator.TryGetValue((Shortcut)nKeys, out string cMethod))
            {
                this.Dispatch(cMethod);
                return true;
            }
            return base.ProcessCmdKey(ref oMsg, nKeys);
        }
    }
    public class cAccelerator : Dictionary<Shortcut, string>
    {
    }
    public class cMenu : MainMenu
    {
        private cShellWindow oOwner;
        public cMenu(cShellWindow oOwner) => this.oOwner = oOwner;
        protected void Add(string cTitle, params string[] aItems)
        {
            MenuItem oMenu = this.MenuItems.Add(cTitle);
            for (int i = 0; i < aItems.Length; i += 2)
            {
                string cMethod = aItems[i + 1];
                oMenu.MenuItems.Add(aItems[i], (oSender, oArgs) => this.oOwner.Dispatch(cMethod));
            }
        }
    }
    public class cToolBar : ToolBar
    {
        public cToolBar(cShellWindow oOwner) => this.ButtonClick += (oSender, oArgs) => oOwner.Dispatch((string)oArgs.Button.Tag);
        protected void Button(string cText, string cMethod) => this.Buttons.Add(new ToolBarButton(cText) { Tag = cMethod });
    }
}
