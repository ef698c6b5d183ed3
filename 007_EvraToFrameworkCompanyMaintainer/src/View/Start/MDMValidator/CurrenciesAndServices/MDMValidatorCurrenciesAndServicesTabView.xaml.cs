/*
 * Code-behind for a WPF user control whose whole content is declared in its paired XAML file.
 */
using System.Windows.Controls;


namespace EvraTo.Framework.CompanyMaintainer.View.Start.MDMValidator.CurrenciesAndServices {

    /// <summary>
    /// Interaction logic for MDMValidatorCurrenciesAndServicesTabView.xaml
    /// </summary>
    public partial class MDMValidatorCurrenciesAndServicesTabView : UserControl {

        #region Constructor
        public MDMValidatorCurrenciesAndServicesTabView () {
            // Loads that markup into this control instance.
            InitializeComponent();
        }
        #endregion

    }
}
