namespace EvraTo.Framework.Purchasing.View.Start.ProjectCodeAnalysis
{
  using System.Windows.Controls;

  /// <summary>
  /// This is the Interaction logic for the <see cref="ProjectCodeDefectsTabView"/> xaml.
  /// </summary>
  public partial class ProjectCodeDefectsTabView : UserControl
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ProjectCodeDefectsTabView"/> class.
    /// </summary>
    public ProjectCodeDefectsTabView()
    {
      // Loads the XAML, including the busy indicator wrapping the defects grid; named elements are
      // unassigned until this call completes.
      this.InitializeComponent();
    }
  }
}
