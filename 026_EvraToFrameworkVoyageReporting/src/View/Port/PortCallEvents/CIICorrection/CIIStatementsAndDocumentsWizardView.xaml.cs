/*
 * Code-behind for a WPF user control that only constructs itself from its paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents.CIICorrection
{
    /// <summary>
    /// Interaction logic for CIIStatementsAndDocumentsWizardView.xaml
    /// </summary>
    public partial class CIIStatementsAndDocumentsWizardView : UserControl
    {
        public CIIStatementsAndDocumentsWizardView()
        {
            // Creates the XAML-defined children; any code touching those elements must come after
            // this call.
            InitializeComponent();
        }


    }
}
