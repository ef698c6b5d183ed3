/*
 * Code-behind for a WPF user control; all layout and bindings come from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PortMaintainer
{
    public partial class FindPortView : UserControl
    {
        #region Constructors
        public FindPortView()
        {
            this.InitializeComponent();
        }
        #endregion
    }
}
