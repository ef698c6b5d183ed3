using System.Windows.Media;

using EvraTo.Framework.Common.Module.ViewModel.Data;

namespace EvraTo.Framework.Homepage.ViewModel.Data
{
    /// <summary>
    /// To hold the count and color code to display in tile
    /// </summary>
    public class DefectLandingPageDetails : LandingPageDetails
    {
        /// <summary>
        /// To store foreground color
        /// </summary>
        private SolidColorBrush _foregroundColor;

        /// <summary>
        /// To hold foreground color code
        /// </summary>
        public SolidColorBrush ForegroundColor
        {
            get
            {
                return _foregroundColor;
            }

            set
            {
                Set(() => ForegroundColor, ref _foregroundColor, value);
            }
        }

        /// <summary>
        /// Each count tile gets its own brush, built from the colour of its parent tile group.
        /// </summary>
        public DefectLandingPageDetails(Color color)
        {
            ForegroundColor = new SolidColorBrush(color);
        }
        /// <summary>
        /// Overriden base method
        /// Performing cleanup activities
        /// </summary>
        public override void Cleanup()
        {
            // Only the reference is dropped. The brush object itself is not changed.
            if (_foregroundColor != null)
            {
                _foregroundColor = null;
            }
            base.Cleanup();
        }
    }
}
