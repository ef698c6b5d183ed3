using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for CrewComplianceDialogView.xaml
    /// </summary>
    public partial class CrewComplianceDialogView : UserControl
    {
        /// <summary>
        /// Code-behind only builds the visual tree and hands the compliance grid to the view
        /// model (its VGridView), which groups and exports through it; compliance checks and
        /// counts are not computed here, so any logic must live in whatever is bound as DataContext.
        /// </summary>
        public CrewComplianceDialogView()
        {
            // InitializeComponent must run before any named XAML element is touched, otherwise
            // those fields are still null.
            InitializeComponent();
            DataContextChanged += (sender, e) =>
            {
                var viewModel = e.NewValue as EvraTo.Framework.Crew.ViewModel.Start.CrewList.CrewComplianceDialogViewModel;
                if (viewModel != null && viewModel.VGridView != null)
                {
                    viewModel.VGridView.Instance = GridViewCompliance;
                }
            };
        }
    }
}
