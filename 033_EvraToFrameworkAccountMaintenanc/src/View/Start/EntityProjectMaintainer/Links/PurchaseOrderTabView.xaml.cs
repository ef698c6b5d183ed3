/*
 * WPF user control code-behind that only loads its XAML-declared content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityProjectMaintainer.Links
{
    public partial class PurchaseOrderTabView : UserControl
    {
        #region Constructor

        public PurchaseOrderTabView()
        {
            // Loads the paired XAML markup and creates the control's declared elements.
            InitializeComponent();
        }

        #endregion
    }
}
