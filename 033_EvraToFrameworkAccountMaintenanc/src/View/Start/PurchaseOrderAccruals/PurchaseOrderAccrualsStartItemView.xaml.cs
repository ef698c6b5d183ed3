/*
 * Code-behind for a WPF view whose layout lives in its XAML.
 */
#region Using Directives

using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel;

#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.PurchaseOrderAccruals

{
    public partial class PurchaseOrderAccrualsStartItemView
    {
        public PurchaseOrderAccrualsStartItemView()
        {
            // Builds the controls declared in XAML, which any named element needs first.
            InitializeComponent();
        }
    }
}
