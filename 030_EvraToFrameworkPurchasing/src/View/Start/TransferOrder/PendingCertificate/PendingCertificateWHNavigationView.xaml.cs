namespace EvraTo.Framework.Purchasing.View.Start.TransferOrder.PendingCertificate
{    
    /// <summary>
    /// Pending certification navigation form
    /// </summary>
    public partial class PendingCertificateWHNavigationView
    {
        /// <summary>
        /// Constructor for PendingCertificateWHNavigationView.
        /// </summary>
        public PendingCertificateWHNavigationView() 
        {
            // This call builds the tab control and the Save and Cancel buttons; they stay null
            // until it has returned.
            InitializeComponent();
        }
    }
}
