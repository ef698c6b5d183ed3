 /*
  * WPF user control code-behind; its layout sits entirely in the XAML this constructor loads.
  */
 #region Using Directives

using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.VoyageReporting.ViewModel.Port.PortCallEvents;

#endregion

namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents
{
    /// <summary>
    /// Interaction logic for CargoDetailsTabView.xaml
    /// </summary>
    public partial class CargoDetailsTabView : UserControl
    {
        public CargoDetailsTabView()
        {
            // Builds the visual tree from the XAML, so named children can be used only after this
            // call.
            InitializeComponent();
        }
    }
}
