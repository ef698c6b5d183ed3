/*
 * A WPF user control with a constructor that only loads its paired XAML; the control has no other
 * code.
 */
#region Using Directives

using System.Windows;
using System.Windows.Controls;

#endregion
namespace EvraTo.Framework.Purchasing.View.EntityInventory.Spares.StockMovement
{
    /// <summary>
    /// Interaction logic for InvMovInOutDialogView.xaml
    /// </summary>
    public partial class InvMovInOutDialogView : UserControl
    {
        #region Constructor

        public InvMovInOutDialogView()
        {
            // This builds the visual tree from the markup; named elements can be used only after
            // it returns, so added setup code goes below it.
            InitializeComponent();
        }

        #endregion
    }
}
