using System.Windows.Controls;


namespace EvraTo.Framework.MarineMaintenance.View.Start.EnviornmentMaintainer
{
    /// <summary>
    /// Interaction logic for AddEditEnvmanAdditionalUserDefinedListView.xaml
    /// </summary>
    public partial class AddEditEnvmanAdditionalUserDefinedListView : UserControl
  {
    /// <summary>
    /// Initializes a new instance of the AddEditEnvmanAdditionalUserDefinedListView class.
    /// </summary>
    public AddEditEnvmanAdditionalUserDefinedListView()
    {
      // Creates the list details fields and the values grid with its sequence number column, so
      // none of them can be used before this call.
      InitializeComponent();
    }
  }
}
