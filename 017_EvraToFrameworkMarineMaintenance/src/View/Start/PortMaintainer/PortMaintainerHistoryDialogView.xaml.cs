namespace EvraTo.Framework.MarineMaintenance.View.Start.PortMaintainer
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PortMaintainerHistoryDialogView.xaml
    /// </summary>
    public partial class PortMaintainerHistoryDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PortMaintainerHistoryDialogView"/> class.
        /// </summary>
        public PortMaintainerHistoryDialogView()
        {
            // Loads the history layout from the XAML, including the Cancel button marked IsCancel
            // so Escape triggers it.
            this.InitializeComponent();
        }
    }
}
