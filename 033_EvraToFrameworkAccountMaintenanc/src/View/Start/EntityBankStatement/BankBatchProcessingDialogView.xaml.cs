/*
 * Code-behind for a WPF dialog view defined in XAML; its only behaviour is constructing the
 * element tree described by the markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using Microsoft.Practices.Unity;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityBankStatement;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityBankStatement
{
    /// <summary>
    /// Interaction logic for BankBatchProcessDialogView.xaml
    /// </summary>
    public partial class BankBatchProcessingDialogView
    {
        public BankBatchProcessingDialogView()
        {
            // Builds the dialog's visual tree from its XAML; the constructor sets no DataContext,
            // so bindings depend on context supplied by markup or the parent.
            InitializeComponent();
        }
    }
}
