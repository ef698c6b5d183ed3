/*
 * WPF user control whose content comes entirely from its paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityProjectMaintainer.Links
{
    public partial class InvoicesTabView : UserControl
    {
        #region Constructor

        public InvoicesTabView()
        {
            // Loads that markup and builds the elements it declares, before the control is used.
            InitializeComponent();
        }

        #endregion
    }
}
