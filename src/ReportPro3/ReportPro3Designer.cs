/*
 * Start calls ReportProInit, creates the designer shell window and calls Exec. It calls
 * ReportProUnInit only after Exec returns, then returns NIL.
 */
using XSharp;
using XSharp.RDD;
using Vulcan;
using Vulcan.VFP;
using static Vulcan.VO.Functions;
using Classmate;
using Vulcan.Windows;
using Vulcan.Xml;
using static Vulcan.Windows.Functions;
using static ReportPro3_Designer.Functions;
using Classmate_Desktop;
using static XSharp.Core.Functions;
namespace ReportPro3
{
    public class ReportPro3Designer : cApp
    {
        public ReportPro3Designer() : base()
        {
        }
        public virtual __Usual Start()
        {
            ReportProInit();
            new DesignerShellWindow();
            this.Exec();
            ReportProUnInit();
            return __Usual._NIL;
        }
    }
}
