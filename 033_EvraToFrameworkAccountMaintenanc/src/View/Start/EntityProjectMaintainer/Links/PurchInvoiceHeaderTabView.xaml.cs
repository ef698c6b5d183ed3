/*
 * WPF user control whose whole layout and content come from the paired XAML file.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityProjectMaintainer.Links
{
    public partial class PurchInvoiceHeaderTabView : UserControl
    {
        #region Constructor

        public PurchInvoiceHeaderTabView()
        {
            // Builds the control's elements from XAML; without it the control would render empty.
            InitializeComponent();
        }

        #endregion
    }
}
