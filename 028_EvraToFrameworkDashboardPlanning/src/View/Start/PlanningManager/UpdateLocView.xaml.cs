/*
 * User control backed entirely by its XAML markup. Its constructor just loads that markup and
 * holds no logic.
 */
using System.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Dashboard.PlanningManager.View.Start.PlanningManager
{
    /// <summary>
    /// Interaction logic for UpdateLocView.xaml
    /// </summary>
    public partial class UpdateLocView : UserControl
    {
        public UpdateLocView()
        {
            InitializeComponent();
        }
    }
}
