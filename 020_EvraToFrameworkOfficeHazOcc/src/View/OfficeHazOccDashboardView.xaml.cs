namespace EvraTo.Framework.OfficeHazOcc.View
{
  using System.Windows.Controls;

  /// <summary>
  /// Interaction logic for OfficeHazoccDashboardView.xaml
  /// </summary>
  public partial class OfficeHazoccDashboardView : UserControl
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the  <see cref="OfficeHazoccDashboardView"/> class.
    /// </summary>
    public OfficeHazoccDashboardView()
    {
      // Loads the XAML markup for this view; without this call the control shows nothing and its
      // named elements stay null.
      this.InitializeComponent();
    }

    #endregion
  }
}
