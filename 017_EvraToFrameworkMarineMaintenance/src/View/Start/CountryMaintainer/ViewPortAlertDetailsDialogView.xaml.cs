using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.CountryMaintainer
{
    /// <summary>
    /// Represents the interaction logic for dialog view defined in ViewPortAlertDetailsDialogView.xaml.
    /// </summary>
    public partial class ViewPortAlertDetailsDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ViewPortAlertDetailsDialogView"/> class.
        /// </summary>
        public ViewPortAlertDetailsDialogView()
        {
            // Loading the XAML also sets up the ElementName binding that attaches
            // HtmlDataProviderAlertDescription to RichTextBoxDescription; named elements are
            // unusable before this call.
            InitializeComponent();
        }
    }
}
