/*
 * Declares the code-behind for a WPF user control that builds its content from its XAML file when
 * constructed.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls;
using System.Windows;
using EvraTo.Framework.Common;


namespace EvraTo.Framework.Dashboard.EntityR2R.View
{
    /// <summary>
    /// Interaction logic for EntityR2RAwaitingApprovalSalesQuoteOrderView.xaml
    /// </summary>
    public partial class EntityR2RAwaitingApprovalSalesQuoteOrderView : UserControl
    {

        #region ======== Constructor =======
        /// <summary>
        /// The constructor does nothing but build the control from its XAML markup.
        /// </summary>
        public EntityR2RAwaitingApprovalSalesQuoteOrderView()
        {
            // Creates the elements and bindings declared in XAML for this instance.
            InitializeComponent();
        }
        #endregion
    }
}
