/*
 * A WPF user control whose code-behind only builds the markup-defined content, so its layout,
 * bindings and behaviour all live in the XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.GridView;


namespace EvraTo.Framework.AccountMaintenance.View.Start.RollAndClear
{
    /// <summary>
    /// Interaction logic for RollAndClearDialogView.xaml
    /// </summary>
    public partial class RollAndClearDialogView : UserControl
    {
        #region constructors

        public RollAndClearDialogView()
        {
            // Must run first: it creates the markup's elements and assigns the named fields.
            this.InitializeComponent();
        }

        #endregion
    }
}
