/*
 * WPF user control whose code-behind does nothing but load its XAML-defined content when
 * constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PortMaintainer
{
    public partial class AddEditYardBerthDetailView : UserControl
    {
        #region Constructors
        public AddEditYardBerthDetailView()
        {
            this.InitializeComponent();
        }
        #endregion
    }
}
