namespace EvraTo.Framework.Purchasing.View.Start
{
    /// <summary>
    /// Interaction logic for MergeRequisitionView.xaml
    /// </summary>
    public partial class MergeRequisitionView
    {

        public MergeRequisitionView()
        {
            // Builds the element tree declared in the XAML for this view.
            InitializeComponent();
        }
    }
}
