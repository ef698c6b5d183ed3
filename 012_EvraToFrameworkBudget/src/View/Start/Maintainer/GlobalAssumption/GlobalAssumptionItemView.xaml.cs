namespace EvraTo.Framework.Budget.View.Start.Maintainer.GlobalAssumption
{
    /// <summary>
    /// Interaction logic for GlobalAssumptionItemView.xaml
    /// </summary>
    public partial class GlobalAssumptionItemView
    {
        /// <summary>
        /// TabControlGlobalAssumptionMaster and TextBlockYear are created by InitializeComponent,
        /// so they cannot be used before it.
        /// </summary>
        public GlobalAssumptionItemView()
        {
            InitializeComponent();
        }
    }
}
