using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.Superintendent.View.PortCallAlert
{
    /// <summary>
    /// Interaction logic for PortCallAcknowledgementMaxView.xaml
    /// </summary>
    public partial class PortCallAcknowledgementMaxView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PortCallAcknowledgementMaxView" /> class.
        /// </summary>
        public PortCallAcknowledgementMaxView()
        {
            // InitializeComponent creates the nine pending-acknowledgement columns declared in the
            // XAML; the named fields stay null until it has run.
            InitializeComponent();
        }
    }
}
