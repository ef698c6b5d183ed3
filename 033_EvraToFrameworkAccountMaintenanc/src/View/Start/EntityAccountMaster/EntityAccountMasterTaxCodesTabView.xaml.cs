/*
 * Code-behind for a WPF tab view declared in XAML; the class contributes nothing beyond loading
 * that markup when it is constructed.
 */
using Telerik.Windows.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using Microsoft.Practices.Unity;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAccountMaster;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityAccountMaster
{
    /// <summary>
    /// Interaction logic for EntityAccountMasterTaxCodesTabView.xaml
    /// </summary>
    public partial class EntityAccountMasterTaxCodesTabView
    {
        public EntityAccountMasterTaxCodesTabView()
        {
            // Loads the compiled XAML for this tab and connects its named elements; before this
            // call those element fields are still null and must not be used.
            InitializeComponent();
        }
    }
}
