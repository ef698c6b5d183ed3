namespace EvraTo.Framework.MarineMaintenance.View.Start.JSALibrary
{
    /// <summary>
    /// Interaction logic for CreateJsaLibraryRiskAssessmentWizardStepView.xaml
    /// </summary>
    public partial class CreateJsaLibraryRiskAssessmentWizardStepView
    {
        #region CONSTRUCTOR

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateJsaLibraryRiskAssessmentWizardStepView"/> class.
        /// </summary>
        public CreateJsaLibraryRiskAssessmentWizardStepView()
        {
            // ContentPresenterHazardDetails only exists after this call, so hazard content must be
            // assigned to it after construction.
            this.InitializeComponent();
        }

        #endregion CONSTRUCTOR
    }
}
