/*
 * WPF user control whose behavior lives wholly in its markup.
 */
using System.Windows.Controls;
namespace EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase.CreateDatabase
{
    public partial class DetailsWizardStepView : UserControl
    {
        public DetailsWizardStepView()
        {
            // Without this call the control shows nothing.
            this.InitializeComponent();
        }
    }
}
