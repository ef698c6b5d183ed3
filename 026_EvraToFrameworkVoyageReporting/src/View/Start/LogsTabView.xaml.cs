/*
 * A WPF user control with no logic beyond its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start
{
  public partial class LogsTabView : UserControl
  {
    public LogsTabView()
    {
      // Builds the child controls declared in the markup.
      InitializeComponent();
    }
  }
}
