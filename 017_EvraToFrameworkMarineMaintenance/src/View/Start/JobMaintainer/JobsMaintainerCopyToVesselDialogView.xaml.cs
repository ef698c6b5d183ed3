/*
 * WPF user control code-behind holding no logic beyond the constructor, which loads the paired
 * XAML layout via InitializeComponent.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.JobMaintainer
{
    public partial class JobsMaintainerCopyToVesselDialogView : UserControl
    {
        public JobsMaintainerCopyToVesselDialogView()
        {
            InitializeComponent();
        }
    }
}
