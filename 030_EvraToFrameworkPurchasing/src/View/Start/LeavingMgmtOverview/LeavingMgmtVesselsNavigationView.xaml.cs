using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.LeavingMgmtOverview
{
    /// <summary>
    /// Interaction logic for LeavingMgmtVesselsNavigationView.xaml
    /// </summary>
    public partial class LeavingMgmtVesselsNavigationView : UserControl
    {
        #region Public Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="LeavingMgmtVesselsNavigationView"/> class.
        /// </summary>
        public LeavingMgmtVesselsNavigationView()
        {
            // Builds the ribbon, vessel lookup, vessel tree and grid; named elements are null
            // until this call returns.
            InitializeComponent();
        }
        #endregion
    }
}
