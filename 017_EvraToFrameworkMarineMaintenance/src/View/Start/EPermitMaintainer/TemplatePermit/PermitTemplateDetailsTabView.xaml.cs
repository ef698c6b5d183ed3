using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EPermitMaintainer.TemplatePermit
{
  /// <summary>
  /// Interaction logic for PermitTemplateDetailsTabView.xaml
  /// </summary>
  public partial class PermitTemplateDetailsTabView : UserControl
  {
    /// <summary>
    /// Initializes a new instance of the PermitTemplateDetailsTabView class.
    /// </summary>
    public PermitTemplateDetailsTabView()
    {
      // Loads the XAML and assigns the named fields, such as BusyIndicator, TextBoxEpmName and
      // TreeListViewVesselType, so none of them can be used before this call.
      InitializeComponent();
    }
  }
}
