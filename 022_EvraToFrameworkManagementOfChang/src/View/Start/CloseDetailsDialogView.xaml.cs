using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for CloseDetailsDialogView.xaml: the closure remarks of a change.
    /// </summary>
    public partial class CloseDetailsDialogView : UserControl
    {
        public CloseDetailsDialogView()
        {
            this.InitializeComponent();
        }
    }
}
