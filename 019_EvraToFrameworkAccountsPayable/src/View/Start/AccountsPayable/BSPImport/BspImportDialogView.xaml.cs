/*
 * WPF code-behind for a dialog user control. It holds no logic beyond building itself from its
 * XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.BSPImport;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.BSPImport
{
    /// <summary>
    /// Interaction logic for BspImportDialogView.xaml
    /// </summary>
    public partial class BspImportDialogView : UserControl
    {
        public BspImportDialogView()
        {
            // Loads the paired XAML; until it runs, the control has no content.
            InitializeComponent();
        }
    }
}
