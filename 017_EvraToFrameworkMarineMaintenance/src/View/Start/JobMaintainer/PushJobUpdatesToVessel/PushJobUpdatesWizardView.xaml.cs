/*
 * Code-behind for a WPF UserControl that only loads its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.JobMaintainer.PushJobUpdatesToVessel
{
    /// <summary>
    /// Interaction logic for PushJobUpdatesWizardView.xaml
    /// </summary>
    public partial class PushJobUpdatesWizardView : UserControl
    {
        public PushJobUpdatesWizardView()
        {
            // Builds the element tree; elements named in the XAML are null before this.
            InitializeComponent();
        }
    }
}
