/*
 * Holds the process entry point, which passes the designer application's type name to CmStart. It
 * also holds the two shared path fields that the shell window sets when it is built.
 */
using XSharp;
using XSharp.RDD;
using Vulcan;
using Vulcan.Rdd;
using static XSharp.Conversions;
using Classmate;
namespace ReportPro3_ReportDesign
{
    using static Classmate_Gui.Functions;



    public static class Functions
    {
        [System.STAThread]
        public static void Main()
        {
            Start();
        }
        public static void Start()
        {
            CmStart("ReportPro3.ReportPro3Designer");
        }
        public static string cDataDictionary = "";
        public static string cRptPath = "";
    }
}
