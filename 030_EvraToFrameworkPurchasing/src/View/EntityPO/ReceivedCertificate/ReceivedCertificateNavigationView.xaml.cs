namespace EvraTo.Framework.Purchasing.View.EntityPO.ReceivedCertificate
{
    using System.Windows.Controls;

    public partial class ReceivedCertificateNavigationView : UserControl
    {
        /// <summary>
        /// The received-certificate list and its save come entirely from the XAML and bindings.
        /// </summary>
        public ReceivedCertificateNavigationView()
        {
            this.InitializeComponent();
        }
    }
}
