namespace EvraTo.Framework.MarineMaintenance.View.Start.AlertMaintainer
{
    using System.Windows;
    using System.Windows.Controls;
    using EvraTo.Framework.MarineMaintenance.ViewModel.Start.AlertMaintainer;

    /// <summary>
    /// Interaction logic for AddEditAlertMaintainerDialogView.xaml
    /// </summary>
    public partial class AddEditAlertMaintainerDialogView : UserControl
    {
        /// <summary>
        /// Constructor to Initialize the components
        /// </summary>
        public AddEditAlertMaintainerDialogView()
        {
            // Loads the dialog layout from its XAML; anything added to the constructor that reads
            // controls or sets bindings must follow this call.
            this.InitializeComponent();
        }
    }
}
