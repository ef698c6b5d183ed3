using Telerik.Windows.Controls.Map;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// One segment of a vessel's track on a map: from one reported position to the next, drawn
    /// with the given opacity (older segments fade) and pointing the way the vessel headed at the
    /// first position. X and Y place the segment's marker when the caller gives them.
    /// </summary>
    public class PositionViewModel
    {
        public PositionViewModel(Location from, Location to, double opacity, double angle, double? x = null, double? y = null)
        {
            From = from;
            To = to;
            Opacity = opacity;
            Angle = angle;
            X = x;
            Y = y;
        }

        public Location From { get; private set; }

        public Location To { get; private set; }

        public double Opacity { get; private set; }

        public double Angle { get; private set; }

        public double? X { get; private set; }

        public double? Y { get; private set; }
    }
}
