namespace EvraTo.Framework.ManagementOfChange.View.Start.Summary
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MOCSummaryAssociatedJobsSectionView.xaml
    /// </summary>
    public partial class MOCSummaryAssociatedJobsSectionView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MOCSummaryAssociatedJobsSectionView"/> class.
        /// </summary>
        public MOCSummaryAssociatedJobsSectionView() => this.InitializeComponent();
    }
}
