/*
 * Code-behind for a WPF UserControl that does nothing beyond loading its layout from XAML when it
 * is constructed.
 */
namespace EvraTo.Framework.Crew.View.Start.Propose
{
    /// <summary>
    /// Interaction logic for TraingBookingRecordsDetailsView.xaml
    /// </summary>

    using System.Windows.Controls;

    public partial class TraingBookingRecordsDetailsView : UserControl
    {
        public TraingBookingRecordsDetailsView()
        {
            // Loads the compiled XAML and connects its named elements, so it must run before any
            // of them are used.
            this.InitializeComponent();
        }
    }
}
