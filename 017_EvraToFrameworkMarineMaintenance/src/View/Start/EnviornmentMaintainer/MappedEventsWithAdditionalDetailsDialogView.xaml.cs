/*
 * WPF user control; the constructor's single job is loading the visual layout from the paired
 * XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EnviornmentMaintainer
{
    /// <summary>
    /// Interaction logic for MappedEventsWithAdditionalDetailsDialogView.xaml
    /// </summary>
    public partial class MappedEventsWithAdditionalDetailsDialogView : UserControl
    {
        public MappedEventsWithAdditionalDetailsDialogView()
        {
            // Builds the markup's element tree; named elements are unusable until this call
            // returns.
            InitializeComponent();
        }
    }
}
