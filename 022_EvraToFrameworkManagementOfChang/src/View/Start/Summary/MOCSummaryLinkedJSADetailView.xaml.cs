namespace EvraTo.Framework.ManagementOfChange.View.Start.Summary
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MOCSummaryLinkedJSADetailView.xaml
    /// </summary>
    public partial class MOCSummaryLinkedJSADetailView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MOCSummaryLinkedJSADetailView"/> class.
        /// </summary>
        public MOCSummaryLinkedJSADetailView() => this.InitializeComponent();
    }
}
