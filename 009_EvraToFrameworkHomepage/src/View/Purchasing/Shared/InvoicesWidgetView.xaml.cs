/*
 * Code-behind for the invoices widget, limited to loading its XAML when it is constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Homepage.View.Purchasing.Shared
{
    /// <summary>
    /// Interaction logic for InvoicesWidgetView.xaml
    /// </summary>
    public partial class InvoicesWidgetView
    {
        #region Constructor

        public InvoicesWidgetView()
        {
            // Any constructor code added later must come after this call.
            InitializeComponent();           
        }        

       
        #endregion
    }
}
