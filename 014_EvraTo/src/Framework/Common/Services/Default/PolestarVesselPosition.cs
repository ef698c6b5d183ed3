using Telerik.Windows.Controls.Map;

namespace EvraTo.Framework.Common.Services.Default
{
    /// <summary>
    /// One reported position of a vessel, with its heading (degrees).
    /// </summary>
    public class PolestarVesselPosition
    {
        public Location Location { get; set; }

        public double Angle { get; set; }
    }
}
