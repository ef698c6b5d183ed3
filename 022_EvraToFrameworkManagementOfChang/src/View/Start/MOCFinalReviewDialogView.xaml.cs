using System.Windows.Controls;

namespace EvraTo.Framework.ManagementOfChange.View.Start
{
    /// <summary>
    /// Interaction logic for MOCFinalReviewDialogView.xaml: the escalations of a change to review, each with its comment.
    /// </summary>
    public partial class MOCFinalReviewDialogView : UserControl
    {
        public MOCFinalReviewDialogView()
        {
            this.InitializeComponent();
        }
    }
}
