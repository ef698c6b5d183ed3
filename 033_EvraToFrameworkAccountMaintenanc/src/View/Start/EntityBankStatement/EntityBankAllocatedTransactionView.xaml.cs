/*
 * Code-behind for a WPF view defined in XAML; the constructor loads that markup, and the class
 * holds no state or handlers of its own.
 */
using Telerik.Windows.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityBankStatement;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityBankStatement
{
    /// <summary>
    /// Interaction logic for EntityBankAllocatedTransactionView.xaml
    /// </summary>
    public partial class EntityBankAllocatedTransactionView
    {
        public EntityBankAllocatedTransactionView()
        {
            // Generated from the XAML, this call creates the declared elements and assigns named
            // fields, so it has to run before any code that uses them.
            InitializeComponent();
        }
    }
}
