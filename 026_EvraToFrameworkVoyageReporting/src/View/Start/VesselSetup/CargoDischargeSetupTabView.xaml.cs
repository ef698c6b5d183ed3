/*
 * A WPF user control whose content comes entirely from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.VesselSetup
{
  public partial class CargoDischargeSetupTabView : UserControl
  {
    public CargoDischargeSetupTabView()
    {
      // Must run first so that named elements exist.
      InitializeComponent();
    }
  }
}
