namespace EvraTo.Framework.Budget.View.Start
{
    /// <summary>
    /// Interaction logic for SearchBidRequestOutputWrapperView.xaml: the fields of one bid
    /// request of the search output, where a details pane shows it.
    /// </summary>
    public partial class SearchBidRequestOutputWrapperView
    {
        public SearchBidRequestOutputWrapperView()
        {
            InitializeComponent();
        }
    }
}
