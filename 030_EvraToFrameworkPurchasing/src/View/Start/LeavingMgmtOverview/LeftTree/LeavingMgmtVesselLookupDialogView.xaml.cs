using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.LeavingMgmtOverview.LeftTree
{
    /// <summary>
    /// Interaction logic for LeavingMgmtVesselLookupDialogView.xaml
    /// </summary>
    public partial class LeavingMgmtVesselLookupDialogView : UserControl
    {
        #region Public Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="LeavingMgmtVesselLookupDialogView"/> class.
        /// </summary>
        public LeavingMgmtVesselLookupDialogView()
        {
            // Creates the search fields, vessel grid and Select/Cancel buttons; touching any named
            // element before this call fails.
            InitializeComponent();
        }
        #endregion
    }
}
