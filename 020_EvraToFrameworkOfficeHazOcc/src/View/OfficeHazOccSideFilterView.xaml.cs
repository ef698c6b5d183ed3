namespace EvraTo.Framework.OfficeHazOcc.View
{
  using System.Windows.Controls;

  /// <summary>
  /// Interaction logic for OfficeHazOccSideFilterView.xaml
  /// </summary>
  public partial class OfficeHazOccSideFilterView : UserControl
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="OfficeHazOccSideFilterView"/> class.
    /// </summary>
    public OfficeHazOccSideFilterView()
    {
      // Builds the filter controls declared in XAML; this must run first in the constructor,
      // before any code touches named elements.
      this.InitializeComponent();
    }

    #endregion
  }
}
