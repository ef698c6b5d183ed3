using Telerik.Windows.Controls.Map;

namespace EvraTo.Framework.Common.Services.Default
{
    /// <summary>
    /// A vessel as the vessel tracking provider knows it: its id there and its last position
    /// and course over ground (degrees).
    /// </summary>
    public class VesselInfo
    {
        public int Id { get; set; }

        public Location Location { get; set; }

        public double Cog { get; set; }
    }
}
