/*
 * Code-behind for a WPF user control that builds its XAML layout on construction and then sets a
 * private row-export flag.
 */
using GalaSoft.MvvmLight.Messaging;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.Paid.PaidSubTab
{
    /// <summary>
    /// Interaction logic for ByPayRunSubTabView.xaml
    /// </summary>
    public partial class ByPayRunSubTabView : UserControl
    {
        private bool rowExportEnable;
        public ByPayRunSubTabView()
        {
            InitializeComponent();
            // The flag starts true for every new instance, after the XAML tree exists.
            rowExportEnable = true;
        }
    }
}
