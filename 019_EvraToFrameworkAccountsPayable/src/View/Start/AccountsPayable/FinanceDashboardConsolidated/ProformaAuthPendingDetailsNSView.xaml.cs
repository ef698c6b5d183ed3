/*
 * Code-behind for a WPF user control that adds no members of its own; its single constructor loads
 * the layout from the matching XAML and stops there.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountsPayable.View.Start.AccountsPayable.FinanceDashboardConsolidated
{
    /// <summary>
    /// Interaction logic for ProformaAuthPendingDetailsNSView.xaml
    /// </summary>
    public partial class ProformaAuthPendingDetailsNSView : UserControl
    {

        #region "  Constructor"
        /// <summary>
        /// Parameterless constructor, so the control can be declared directly in other XAML.
        /// </summary>
        public ProformaAuthPendingDetailsNSView()
        {
            // Creates the elements declared in the XAML; anything referring to them has to come
            // after this call.
            InitializeComponent();
        }

        #endregion 

    }
}
