namespace EvraTo.Framework.Purchasing.View.Start
{
    /// <summary>
    /// Interaction logic for CreateRequisitionView.xaml
    /// </summary>
    public partial class CreateRequisitionView
    {

        public CreateRequisitionView()
        {
            // Builds the element tree declared in the XAML for this view.
            InitializeComponent();
        }
    }
}
