/*
 * WPF user control defined only by its XAML; the code-behind holds no logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityProjectMaintainer.Links
{
    public partial class PrjNonPoInvoiceTabView : UserControl
    {
        #region Constructor

        public PrjNonPoInvoiceTabView()
        {
            // Loads the compiled XAML so the control's declared children exist after construction.
            InitializeComponent();
        }

        #endregion
    }
}
