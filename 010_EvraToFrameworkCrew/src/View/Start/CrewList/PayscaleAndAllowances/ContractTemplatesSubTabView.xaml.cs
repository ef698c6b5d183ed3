/*
 * WPF user control for the contract templates sub-tab; it holds no logic of its own and relies on
 * its XAML for every visual element.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList.PayscaleAndAllowances;

namespace EvraTo.Framework.Crew.View.Start.CrewList.PayscaleAndAllowances
{
    /// <summary>
    /// Interaction logic for ContractTemplatesSubTabView.xaml
    /// </summary>
    public partial class ContractTemplatesSubTabView : UserControl
    {
        public ContractTemplatesSubTabView()
        {
            // Builds the element tree from the XAML; code placed before this line would see no
            // child controls.
            InitializeComponent();
        }
    }
}
