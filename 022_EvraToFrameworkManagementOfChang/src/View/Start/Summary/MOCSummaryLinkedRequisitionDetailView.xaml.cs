namespace EvraTo.Framework.ManagementOfChange.View.Start.Summary
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MOCSummaryLinkedRequisitionDetailView.xaml
    /// </summary>
    public partial class MOCSummaryLinkedRequisitionDetailView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MOCSummaryLinkedRequisitionDetailView"/> class.
        /// </summary>
        public MOCSummaryLinkedRequisitionDetailView() => this.InitializeComponent();
    }
}
