/*
 * Only loads its XAML; ModuleInit registers it together with VesselAdditionalStatsDialogViewModel.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Homepage.View.Vessel
{
    public partial class VesselAdditionalStatsDialogView : UserControl
    {
        public VesselAdditionalStatsDialogView()
        {
            InitializeComponent();
        }
    }
}
