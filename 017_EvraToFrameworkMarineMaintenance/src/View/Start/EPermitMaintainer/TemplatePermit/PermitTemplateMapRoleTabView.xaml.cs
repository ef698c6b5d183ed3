using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EPermitMaintainer.TemplatePermit
{
  /// <summary>
  /// Interaction logic for PermitTemplateMapRoleTabView.xaml
  /// </summary>
  public partial class PermitTemplateMapRoleTabView : UserControl
  {
    /// <summary>
    /// Initializes a new instance of the PermitTemplateMapRoleTabView class.
    /// </summary>
    public PermitTemplateMapRoleTabView()
    {
      // Builds the two side-by-side ContentControls, which stay empty until content is assigned to
      // them after construction.
      InitializeComponent();
    }
  }
}
