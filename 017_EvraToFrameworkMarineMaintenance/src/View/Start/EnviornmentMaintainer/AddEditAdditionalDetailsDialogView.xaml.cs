using System.Windows.Controls;


namespace EvraTo.Framework.MarineMaintenance.View.Start.EnviornmentMaintainer
{
    /// <summary>
    /// Interaction logic for AddEditAdditionalDetailsDialogView.xaml
    /// </summary>
    public partial class AddEditAdditionalDetailsDialogView : UserControl
  {
    /// <summary>
    /// Initializes a new instance of the AddEditAdditionalDetailsDialogView class.
    /// </summary>
    public AddEditAdditionalDetailsDialogView()
    {
      // Creates the details fields, the list values grid and the mapped events grid, so none of
      // them can be used before this call.
      InitializeComponent();
    }
  }
}
