using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start
{
  /// <summary>
  /// Interaction logic for StartView.xaml
  /// </summary>
  public partial class StartView : UserControl
  {
    public StartView()
    {
      // InitializeComponent must run first, or XAML-named elements stay null.
      InitializeComponent();
    }
  }
}
