namespace EvraTo.Framework.Crew.View.Start.SubViews.Summary
{
    /// <summary>
    /// Interaction logic for SummaryOnShoreView.xaml
    /// </summary>
    public partial class SummaryOnShoreView
    {
        /// <summary>
        /// The view has no code-behind logic; what the named elements show is set from outside this
        /// class.
        /// </summary>
        public SummaryOnShoreView()
        {
            InitializeComponent();
        }
    }
}
