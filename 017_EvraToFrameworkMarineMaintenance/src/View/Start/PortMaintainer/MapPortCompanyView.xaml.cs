/*
 * WPF user control with no logic of its own; its constructor only loads the markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PortMaintainer
{
    public partial class MapPortCompanyView : UserControl
    {
        #region Constructors
        public MapPortCompanyView()
        {
            this.InitializeComponent();
        }
        #endregion
    }
}
