using System.Windows.Controls;


namespace EvraTo.Framework.MarineMaintenance.View.Start.EnviornmentMaintainer
{
	/// <summary>
	/// Interaction logic for AddEditMappedAdditionalDetailsPopUpView.xaml
	/// </summary>
	public partial class AddEditMappedAdditionalDetailsPopUpView : UserControl
  {
    /// <summary>
    /// Initializes a new instance of the AddEditMappedAdditionalDetailsPopUpView class.
    /// </summary>
    public AddEditMappedAdditionalDetailsPopUpView()
    {
      // Creates the logbook and event combo boxes and the grid with its context menu, so none of
      // them can be used before this call.
      InitializeComponent();
    }
  }
}
