using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for MOCAddEditAdditionalHazardDialogView.xaml: an additional hazard of a change: its description, consequences and control measures.
    /// </summary>
    public partial class MOCAddEditAdditionalHazardDialogView : UserControl
    {
        public MOCAddEditAdditionalHazardDialogView()
        {
            this.InitializeComponent();
        }
    }
}
