/*
 * Code-behind for a WPF start view defined wholly by its XAML markup.
 */
#region Using Directives

using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel;

#endregion

namespace EvraTo.Framework.AccountMaintenance.View.Start.PurchaseOrderAccruals

{
    public partial class PurchaseOrderAccrualsStartView
    {
        public PurchaseOrderAccrualsStartView()
        {
            // Loads the XAML-declared controls; nothing else happens on construction.
            InitializeComponent();
        }
    }
}
