using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for MOCAttachmentNavigationView.xaml: the documents of a change, with the button that saves them.
    /// </summary>
    public partial class MOCAttachmentNavigationView : UserControl
    {
        public MOCAttachmentNavigationView()
        {
            this.InitializeComponent();
        }
    }
}
