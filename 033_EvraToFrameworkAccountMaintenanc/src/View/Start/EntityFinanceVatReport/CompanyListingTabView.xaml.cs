/*
 * Code-behind for a WPF user control whose visual tree and bindings are declared in its XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Resource;
using Telerik.Windows.Data;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityFinanceVatReport
{
    /// <summary>
    /// Interaction logic for CompanyListingTabView.xaml
    /// </summary>
    public partial class CompanyListingTabView : UserControl
    {
        public CompanyListingTabView()
        {
            // Builds the markup-defined elements, so named parts can be used only after this call.
            this.InitializeComponent();
        }
    }
}
