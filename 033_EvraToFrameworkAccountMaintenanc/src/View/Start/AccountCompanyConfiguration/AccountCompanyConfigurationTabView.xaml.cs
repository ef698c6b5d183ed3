/*
 * Code-behind for a WPF user control that only loads its XAML-defined layout and adds no behavior
 * of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.AccountCompanyConfiguration
{
    /// <summary>
    /// Interaction logic for AccountCompanyConfigurationTabView.xaml
    /// </summary>
    public partial class AccountCompanyConfigurationTabView : UserControl
    {
        public AccountCompanyConfigurationTabView()
        {
            // Builds the elements declared in the XAML; any named element is null until this call
            // has run.
            InitializeComponent();
        }
    }
}
