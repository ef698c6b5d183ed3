/*
 * Code-behind for a WPF user control; its constructor only loads the content declared in the
 * paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port.PortCallEvents.CIICorrection
{
    /// <summary>
    /// Interaction logic for CIISummaryWizardView.xaml
    /// </summary>
    public partial class CIISummaryWizardView : UserControl
    {
        public CIISummaryWizardView()
        {
            InitializeComponent();
        }
    }
}
