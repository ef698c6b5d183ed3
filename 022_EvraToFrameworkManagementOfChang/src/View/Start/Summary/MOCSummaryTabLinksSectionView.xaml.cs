namespace EvraTo.Framework.ManagementOfChange.View.Start.Summary
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MOCSummaryTabLinksSectionView.xaml
    /// </summary>
    public partial class MOCSummaryTabLinksSectionView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MOCSummaryTabLinksSectionView"/> class.
        /// </summary>
        public MOCSummaryTabLinksSectionView() => this.InitializeComponent();
    }
}
