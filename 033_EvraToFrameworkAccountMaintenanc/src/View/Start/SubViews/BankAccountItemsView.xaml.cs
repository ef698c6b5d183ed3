/*
 * A WPF user control whose code does no more than load the XAML that defines its content.
 */
using Telerik.Windows.Controls.GridView;
using System.Windows.Controls;


namespace EvraTo.Framework.AccountMaintenance.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for BankAccountItemsView.xaml
    /// </summary>
    public partial class BankAccountItemsView : UserControl
    {
        #region constructors
        public BankAccountItemsView()
        {
            // Creates the markup's element tree; the control renders nothing before this runs.
            this.InitializeComponent();
        }

        #endregion

        #region events

        #endregion
    }
}
