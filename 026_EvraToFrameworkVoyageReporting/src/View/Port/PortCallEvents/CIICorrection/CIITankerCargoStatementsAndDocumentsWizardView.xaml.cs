/*
 * Code-behind for a second WPF user control, whose content is built from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents.CIICorrection
{
    /// <summary>
    /// Interaction logic for CIITankerCargoStatementsAndDocumentsWizardView.xaml
    /// </summary>
    public partial class CIITankerCargoStatementsAndDocumentsWizardView : UserControl
    {
        public CIITankerCargoStatementsAndDocumentsWizardView()
        {
            // Fields for named XAML elements remain null until this call runs.
            InitializeComponent();
        }
    }
}
