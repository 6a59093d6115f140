// Stand-in for the runtime.
namespace XSharp
{
    public static class Conversions
    {
    }
}
namespace XSharp.RDD
{
}
namespace XSharp.Core
{
    public static class Functions
    {
        public static string WorkDir()
        {
            return System.AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + System.IO.Path.DirectorySeparatorChar;
        }
    }
}
namespace Vulcan
{
    public struct __Usual
    {
        public static __Usual _NIL;
    }
}
namespace Vulcan.VFP
{
}
namespace Vulcan.Rdd
{
}
namespace Vulcan.Xml
{
}
namespace Vulcan.VO
{
    public static class Functions
    {
    }
}
namespace Vulcan.Windows
{
    public static class Functions
    {
    }
}
