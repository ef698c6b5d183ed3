/*
 * Code-behind for a WPF user control whose layout and bindings live in its XAML; the class only
 * loads that markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.ViewEntitySupplierQuote;

namespace EvraTo.Framework.Purchasing.View.EntityPO.ViewEntitySupplierQuote
{
    /// <summary>
    /// Interaction logic for ViewEntitySupplierQuoteCostForMaterialStepView View
    /// </summary>
    public partial class ViewEntitySupplierQuoteCostForMaterialStepView : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ViewEntitySupplierQuoteCostForMaterialStepView()
        {
            // Builds the controls from the XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
