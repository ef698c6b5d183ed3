/*
 * Code-behind for a WPF user control whose content is declared in its XAML, adding no logic of its
 * own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.MtsInterface
{
    /// <summary>
    /// Interaction logic for MtsInterfaceAuditTabView
    /// </summary>
    public partial class MtsInterfaceAuditTabView : UserControl
    {
        #region Constructor
        public MtsInterfaceAuditTabView()
        {
            // Builds the element tree from the XAML; without it the control would show nothing.
            this.InitializeComponent();
        }
        #endregion
    }
}
