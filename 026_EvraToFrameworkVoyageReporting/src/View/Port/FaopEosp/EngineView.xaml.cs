/*
 * Code-behind for a WPF user control with no logic beyond loading XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port.FaopEosp
{
    public partial class EngineView : UserControl
    {
        public EngineView()
        {
            this.InitializeComponent();
        }
    }
}
