namespace EvraTo.Framework.VoyageReporting.View.Port.FaopEosp
{

    /// <summary>
    /// Interaction logic for AddEditPortFaopConsumptionView.xaml
    /// </summary>
    public partial class AddEditPortFaopConsumptionView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditPortFaopConsumptionView"/> class.
        /// </summary>
        public AddEditPortFaopConsumptionView()
        {
            // Builds the controls declared in AddEditPortFaopConsumptionView.xaml; named elements
            // and bindings exist only after this call.
            InitializeComponent();
        }
    }
}
