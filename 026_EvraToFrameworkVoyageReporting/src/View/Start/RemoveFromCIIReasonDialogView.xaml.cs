/*
 * Code-behind for a WPF user control defined in XAML, holding no logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start
{
  public partial class RemoveFromCIIReasonDialogView : UserControl
  {
    public RemoveFromCIIReasonDialogView()
    {
      // Loads its XAML layout.
      InitializeComponent();
    }
  }
}
