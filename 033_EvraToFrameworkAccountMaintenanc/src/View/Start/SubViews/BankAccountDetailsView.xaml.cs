/*
 * A WPF user control whose constructor loads its XAML and wires the events the markup names to
 * handlers in this class.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls.Navigation;

namespace EvraTo.Framework.AccountMaintenance.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for BankAccountDetailsView.xaml
    /// </summary>
    public partial class BankAccountDetailsView : UserControl
    {
        #region constructors
        public BankAccountDetailsView()
        {
            // Also attaches TextBoxBeneficiaryName_TextChanged if the markup subscribes it; a
            // missing handler method would stop the build.
            this.InitializeComponent();
        }
        #endregion

        #region events

        private void TextBoxBeneficiaryName_TextChanged(object sender, TextChangedEventArgs e)
        {

            
        }
        #endregion
    }
}
