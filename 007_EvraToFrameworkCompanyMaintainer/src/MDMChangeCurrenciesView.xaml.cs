/*
 * WPF user control whose content comes entirely from its paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework .CompanyMaintainer.View.Start.MDMValidator.CurrenciesAndServices {
    /// <summary>
    /// Interaction logic for MDMChangeCurrenciesView.xaml
    /// </summary>
    public partial class MDMChangeCurrenciesView : UserControl {
        public MDMChangeCurrenciesView ()
        {
            // Without this call the control shows nothing.
            InitializeComponent();
        }
    }
}
