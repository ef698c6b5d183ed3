/*
 * Code-behind for a WPF tab user control that loads its XAML layout and routes hyperlink
 * navigation requests raised in that markup to a shared helper, so links on this tab open through
 * common handling rather than by default.
 */
using System.Data.SqlTypes;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Microsoft.Practices.Unity;
using Telerik.Windows.Documents.Spreadsheet.Expressions.Functions;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Framework.Common;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.Supplier;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;
using HyperlinkHelper=EvraTo.Framework.Resource.Helpers.HyperlinkHelper;


namespace EvraTo.Framework.Purchasing.View.EntityPO.Supplier
{
    /// <summary>
    /// Interaction logic for EntityOrderSupplierTabView.xaml
    /// </summary>
    public partial class EntityOrderSupplierTabView : UserControl
    {
        public EntityOrderSupplierTabView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Handles RequestNavigate for hyperlinks declared in the XAML; the event's Uri argument is
        /// ignored and the whole hyperlink is handed to the helper.
        /// </summary>
        private void Hyperlink_OnRequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            // The cast requires the sender to be a Hyperlink; any other sender throws
            // InvalidCastException before the helper runs.
            HyperlinkHelper.ProcessHyperlink((System.Windows.Documents.Hyperlink)sender);
        }
    }
}
