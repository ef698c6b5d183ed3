/*
 * Code-behind for a supplier quote document navigation view, which only loads its XAML markup when
 * it is constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.CommonDocuments
{
    /// <summary>
    /// Interaction logic for SupplierQuoteDocumentNavigationView.xaml
    /// </summary>
    public partial class SupplierQuoteDocumentNavigationView : UserControl
    {
        #region "Constructors"
        public SupplierQuoteDocumentNavigationView()
        {
            // Builds the element tree declared in the XAML.
            InitializeComponent();
        }
        #endregion
    }
}
