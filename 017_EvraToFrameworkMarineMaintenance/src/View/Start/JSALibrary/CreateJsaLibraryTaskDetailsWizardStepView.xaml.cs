namespace EvraTo.Framework.MarineMaintenance.View.Start.JSALibrary
{
    /// <summary>
    /// Interaction logic for CreateJsaLibraryTaskDetailsWizardStepView.xaml
    /// </summary>
    public partial class CreateJsaLibraryTaskDetailsWizardStepView
    {
        #region CONSTRUCTOR

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateJsaLibraryTaskDetailsWizardStepView"/> class.
        /// </summary>
        public CreateJsaLibraryTaskDetailsWizardStepView()
        {
            // Creates VGridTaskBreakdownList and the move and delete buttons; handlers that use
            // them must be attached after this call.
            this.InitializeComponent();
        }

        #endregion CONSTRUCTOR
    }
}
