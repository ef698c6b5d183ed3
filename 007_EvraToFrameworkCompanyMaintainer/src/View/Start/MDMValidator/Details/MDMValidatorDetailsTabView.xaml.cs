/*
 * WPF user control defined by its paired XAML, with construction as its only code.
 */
using System.Windows.Controls;


namespace EvraTo.Framework.CompanyMaintainer.View.Start.MDMValidator.Details {

    /// <summary>
    /// Interaction logic for MDMValidatorDetailsTabView.xaml
    /// </summary>
    public partial class MDMValidatorDetailsTabView : UserControl {

        #region Constructor
        public MDMValidatorDetailsTabView () {
            // Generated from the XAML, this call creates the content and attaches it.
            InitializeComponent();
        }
        #endregion

    }
}
