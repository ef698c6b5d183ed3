/*
 * Code-behind for a WPF user control whose content is defined in XAML; the constructor just loads
 * it.
 */
using System.Windows.Controls;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.ViewEntitySupplierQuote;

namespace EvraTo.Framework.Purchasing.View.EntityPO.ViewEntitySupplierQuote
{
    /// <summary>
    /// Interaction logic for ViewEntitySupplierQuoteCostForServiceStepView View
    /// </summary>
    public partial class ViewEntitySupplierQuoteCostForServiceStepView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ViewEntitySupplierQuoteCostForServiceStepView()
        {
            // Must run first so the XAML-defined controls are created and connected.
            InitializeComponent();
        }
    }
}
