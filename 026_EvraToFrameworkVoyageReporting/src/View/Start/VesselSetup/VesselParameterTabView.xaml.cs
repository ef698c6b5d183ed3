/*
 * The code-behind only loads this WPF control's XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.VesselSetup
{
  public partial class VesselParameterTabView : UserControl
  {
    public VesselParameterTabView()
    {
      // Creates the controls declared in the XAML.
      InitializeComponent();
    }
  }
}
