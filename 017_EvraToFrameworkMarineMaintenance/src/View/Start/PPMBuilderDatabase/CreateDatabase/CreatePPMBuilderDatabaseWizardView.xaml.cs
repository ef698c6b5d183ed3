/*
 * WPF user control whose content comes entirely from its XAML markup.
 */
using System.Windows.Controls;
namespace EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase.CreateDatabase
{
    public partial class CreatePPMBuilderDatabaseWizardView : UserControl
    {
        public CreatePPMBuilderDatabaseWizardView()
        {
            // Builds the element tree defined in the markup.
            this.InitializeComponent();
        }
    }
}
