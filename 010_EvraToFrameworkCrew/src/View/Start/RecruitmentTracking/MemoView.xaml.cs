using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.RecruitmentTracking
{
    /// <summary>
    /// Interaction logic for MemoView.xaml
    /// </summary>
    public partial class MemoView : UserControl
    {
        public MemoView()
        {
            this.InitializeComponent();
        }
    }
}
