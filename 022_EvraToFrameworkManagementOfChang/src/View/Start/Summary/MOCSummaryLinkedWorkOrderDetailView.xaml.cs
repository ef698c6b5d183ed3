namespace EvraTo.Framework.ManagementOfChange.View.Start.Summary
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MOCSummaryLinkedWorkOrderDetailView.xaml
    /// </summary>
    public partial class MOCSummaryLinkedWorkOrderDetailView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MOCSummaryLinkedWorkOrderDetailView"/> class.
        /// </summary>
        public MOCSummaryLinkedWorkOrderDetailView() => this.InitializeComponent();
    }
}
