/*
 * Code-behind for a WPF user control that only loads its XAML-defined content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Recruitment
{
    public partial class RecruitmentTrackingTabView : UserControl
    {
        public RecruitmentTrackingTabView()
        {
            InitializeComponent();
        }
    }
}
