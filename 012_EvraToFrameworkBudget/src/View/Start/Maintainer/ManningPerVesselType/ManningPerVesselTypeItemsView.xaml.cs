#pragma warning disable 1591

namespace EvraTo.Framework.Budget.View.Start.Maintainer.ManningPerVesselType
{
    /// <summary>
    /// Interaction logic for ManningPerVesselTypeItemsView.xaml
    /// </summary>
    public partial class ManningPerVesselTypeItemsView : System.Windows.Controls.UserControl
    {
        #region Constructor

        /// <summary>
        /// Initialize ManningPerVesselTypeItemsView component
        /// </summary>
        public ManningPerVesselTypeItemsView()
        {
            // Must run before any named element of the control is used.
            this.InitializeComponent();
        }

        #endregion Constructor
    }
}
#pragma warning restore 1591
