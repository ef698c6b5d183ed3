using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.TransferOrder.RequiredByVessel
{  
     /// <summary>
     /// Interaction logic for QtyRequestedByVesselView.xaml
     /// </summary>
    public partial class QtyRequestedByVesselView
    {
        #region Constructors

        /// <summary>
        /// Constructor for QtyRequestedByVesselView
        /// </summary>
        public QtyRequestedByVesselView()
        {
            // The grid and header fields declared in the XAML stay null until this call has run,
            // so nothing may touch them before it.
            InitializeComponent();
        }     

        #endregion
    }
}
