using System.Windows.Controls;


namespace EvraTo.Framework.MarineMaintenance.View.Start.EnviornmentMaintainer
{
	/// <summary>
	/// Interaction logic for AdditionalDetailsLibraryDialogView.xaml
	/// </summary>
	public partial class AdditionalDetailsLibraryDialogView : UserControl
  {
    /// <summary>
    /// Initializes a new instance of the AdditionalDetailsLibraryDialogView class.
    /// </summary>
    public AdditionalDetailsLibraryDialogView()
    {
      // Creates an empty tab control, since the XAML declares no tabs; any tabs must be added
      // after construction.
      InitializeComponent();
    }
  }
}
