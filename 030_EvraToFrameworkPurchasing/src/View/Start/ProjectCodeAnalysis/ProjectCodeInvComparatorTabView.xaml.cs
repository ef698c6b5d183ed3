namespace EvraTo.Framework.Purchasing.View.Start.ProjectCodeAnalysis
{
  using System.Windows.Controls;

  /// <summary>
  /// This is the Interaction logic for the <see cref="ProjectCodeInvComparatorTabView"/> xaml.
  /// </summary>
  public partial class ProjectCodeInvComparatorTabView : UserControl
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ProjectCodeInvComparatorTabView"/> class.
    /// </summary>
    public ProjectCodeInvComparatorTabView()
    {
      // Builds the invoices grid from the XAML. Its element names match the header tab's, but each
      // class receives its own fields.
      this.InitializeComponent();
    }
  }
}
