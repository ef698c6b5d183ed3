using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.MarineMaintenance.View.Start.JSALibrary
{
    /// <summary>
    /// Interaction logic for CreateJsaLibrarySummaryWizardStepView.xaml
    /// </summary>
    public partial class CreateJsaLibrarySummaryWizardStepView
    {
        #region CONSTRUCTOR

        /// <summary>
        /// Initializes a new instance of the <see cref="CreateJsaLibrarySummaryWizardStepView"/> class.
        /// </summary>
        public CreateJsaLibrarySummaryWizardStepView()
        {
            // Creates the read-only summary controls; named fields like GridViewTaskSequence and
            // GridViewHazardsList are null until this call.
            this.InitializeComponent();           
        }       

        #endregion CONSTRUCTOR
    }
}
