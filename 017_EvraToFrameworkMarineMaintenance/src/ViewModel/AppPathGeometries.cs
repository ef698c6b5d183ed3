using System.Windows.Media;
using System.Windows.Shapes;

namespace EvraTo.Framework.MarineMaintenance.ViewModel
{
    /// <summary>
    /// Icon shapes the views draw with a Path bound to their Data: add (a plus) and delete (a cross).
    /// </summary>
    public static class AppPathGeometries
    {
        public static Path PathAdd { get; } = new Path { Data = Geometry.Parse("M3,0 H5 V3 H8 V5 H5 V8 H3 V5 H0 V3 H3 Z") };

        public static Path PathDelete { get; } = new Path { Data = Geometry.Parse("M1,0 L4,3 L7,0 L8,1 L5,4 L8,7 L7,8 L4,5 L1,8 L0,7 L3,4 L0,1 Z") };
    }
}
