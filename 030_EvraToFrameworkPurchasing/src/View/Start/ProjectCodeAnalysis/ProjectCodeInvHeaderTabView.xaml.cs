namespace EvraTo.Framework.Purchasing.View.Start.ProjectCodeAnalysis
{
  using System.Windows.Controls;

  /// <summary>
  /// This is the Interaction logic for the <see cref="ProjectCodeInvHeaderTabView"/> xaml.
  /// </summary>
  public partial class ProjectCodeInvHeaderTabView : UserControl
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ProjectCodeInvHeaderTabView"/> class.
    /// </summary>
    public ProjectCodeInvHeaderTabView()
    {
      // Loads the XAML for the invoice headers grid; GridViewProjectDetails and ButtonClearFilters
      // are null until this call runs.
      this.InitializeComponent();
    }
  }
}
