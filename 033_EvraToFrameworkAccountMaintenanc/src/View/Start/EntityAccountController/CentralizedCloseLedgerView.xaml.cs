/*
 * Code-behind for a WPF view whose layout and bindings live in its XAML; this partial class only
 * builds that markup when constructed.
 */
using Telerik.Windows.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using Microsoft.Practices.Unity;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAccountController;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityAccountController
{
    /// <summary>
    /// Interaction logic for CentralizedCloseLedgerView.xaml
    /// </summary>
    public partial class CentralizedCloseLedgerView
    {
        public CentralizedCloseLedgerView()
        {
            // InitializeComponent, generated from the XAML, builds the element tree and fills
            // named element fields; any code touching those elements must run after it.
            InitializeComponent();
        }
    }
}
