namespace EvraTo.Framework.ManagementOfChange.View.Start.Summary
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MOCStatusTrackerDetailsView.xaml
    /// </summary>
    public partial class MOCStatusTrackerDetailsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MOCStatusTrackerDetailsView"/> class.
        /// </summary>
        public MOCStatusTrackerDetailsView() => this.InitializeComponent();
    }
}
