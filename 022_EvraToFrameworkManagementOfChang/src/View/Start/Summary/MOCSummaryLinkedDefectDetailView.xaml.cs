namespace EvraTo.Framework.ManagementOfChange.View.Start.Summary
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MOCSummaryLinkedDefectDetailView.xaml
    /// </summary>
    public partial class MOCSummaryLinkedDefectDetailView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MOCSummaryLinkedDefectDetailView"/> class.
        /// </summary>
        public MOCSummaryLinkedDefectDetailView() => this.InitializeComponent();
    }
}
