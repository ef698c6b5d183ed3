/*
 * WPF user control whose constructor only builds its visual tree from the associated markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PortMaintainer
{
    public partial class PortMaintainerAlertsTabView : UserControl
    {
        #region Constructors
        public PortMaintainerAlertsTabView()
        {
            this.InitializeComponent();
        }
        #endregion
    }
}
