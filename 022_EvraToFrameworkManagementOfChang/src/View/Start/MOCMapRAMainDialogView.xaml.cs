using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for MOCMapRAMainDialogView.xaml: the risk assessments mapped to a change, their hazards and the actions on them.
    /// </summary>
    public partial class MOCMapRAMainDialogView : UserControl
    {
        public MOCMapRAMainDialogView()
        {
            this.InitializeComponent();
        }
    }
}
