namespace EvraTo.Framework.OfficeHazOcc.View
{
  using System.Windows.Controls;

  /// <summary>
  /// Interaction logic for OfficeHazOccStartDetailView.xaml
  /// </summary>
  public partial class OfficeHazOccStartDetailView : UserControl
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the<see cref="OfficeHazOccStartDetailView"/> class.
    /// </summary>
    public OfficeHazOccStartDetailView()
    {
      // Creates the detail view's visual tree from XAML; removing this leaves an empty control and
      // unassigned named element fields.
      this.InitializeComponent();
    }

    #endregion
  }
}
