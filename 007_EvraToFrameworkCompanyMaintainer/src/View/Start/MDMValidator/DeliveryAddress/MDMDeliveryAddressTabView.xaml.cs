/*
 * WPF user control with no logic of its own; its constructor just loads the paired XAML.
 */
using System.Windows.Controls;


namespace EvraTo.Framework.CompanyMaintainer.View.Start.MDMValidator.DeliveryAddress {

    /// <summary>
    /// Interaction logic for MDMDeliveryAddressTabView.xaml
    /// </summary>
    public partial class MDMDeliveryAddressTabView : UserControl {

        #region Constructor
        public MDMDeliveryAddressTabView () {
            // Must run before any named element from the markup is used.
            InitializeComponent();
        }
        #endregion

    }
}
