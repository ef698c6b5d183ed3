namespace EvraTo.Framework.Purchasing.View.Start.TransferOrder.PendingCertificate
{
     /// <summary>
     /// Service certification tab form class
     /// </summary>
    public partial class ServiceCertificateWHTabView
    {
        /// <summary>
        /// Constructor for ServiceCertificateWHTabView.
        /// </summary>
        public ServiceCertificateWHTabView() 
        {
            // This call loads the Services grid from XAML; its named columns stay null until it
            // has returned.
            InitializeComponent();
        }
    }
}
