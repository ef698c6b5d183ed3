namespace EvraTo.Framework.Purchasing.View.Start.TransferOrder.PendingCertificate
{
     /// <summary>
     /// Spare certification tab form class
     /// </summary>  
    public partial class SpareCertificateWHTabView
    {
        /// <summary>
        /// Constructor for SpareCertificateWHTabView.
        /// </summary>
        public SpareCertificateWHTabView()
        {
            // This call loads the Parts grid from XAML, so its named columns exist only
            // afterwards.
            InitializeComponent();
        }
    }
}
