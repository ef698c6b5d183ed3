/*
 * Backs a WPF user control whose content is declared entirely in markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO.EnterEntitySupplierQuote
{
    /// <summary>
    /// Interaction logic for EntitySupplierEnterQuoteSummaryView.xaml
    /// </summary>
    public partial class EntitySupplierEnterQuoteSummaryView : UserControl
    {
        public EntitySupplierEnterQuoteSummaryView()
        {
            // Creates the markup-declared elements; fields for named elements stay null until it
            // runs.
            InitializeComponent();
        }
    }
}
