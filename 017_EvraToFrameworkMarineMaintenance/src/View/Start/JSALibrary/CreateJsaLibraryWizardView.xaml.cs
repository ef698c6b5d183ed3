using EvraTo.Framework.Resource;

namespace EvraTo.Framework.MarineMaintenance.View.Start.JSALibrary
{
    /// <summary>
    /// Interaction logic for CreateJsaLibraryWizardView.xaml
    /// </summary>
    public partial class CreateJsaLibraryWizardView
    {
        #region CONSTRUCTOR

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateJsaLibraryWizardView"/> class.
        /// </summary>
        public CreateJsaLibraryWizardView()
        {
            // Creates the VWizardControl named StatusTabControlSteps, which hosts the steps; steps
            // cannot be added before this call.
            this.InitializeComponent();
        }

        #endregion CONSTRUCTOR
    }
}
