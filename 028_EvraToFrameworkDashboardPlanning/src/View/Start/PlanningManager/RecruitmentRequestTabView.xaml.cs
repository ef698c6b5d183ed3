/*
 * A WPF user control whose code-behind only loads its XAML markup and adds no behavior of its own.
 */
using EvraTo.Framework.Resource.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace EvraTo.Framework.Dashboard.PlanningManager.View.Start.PlanningManager
{
    /// <summary>
    /// Interaction logic for RecruitmentRequestTabView.xaml
    /// </summary>
    public partial class RecruitmentRequestTabView : UserControl
    {
        public RecruitmentRequestTabView()
        {

            // Any constructor code that touches named XAML elements must come after this call,
            // since they do not exist before it.
            InitializeComponent();
        }
    }
}
