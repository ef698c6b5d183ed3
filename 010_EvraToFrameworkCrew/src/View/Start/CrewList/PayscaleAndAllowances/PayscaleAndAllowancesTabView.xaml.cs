/*
 * WPF user control for the payscale and allowances tab, with no code-behind logic beyond loading
 * the layout declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList.PayscaleAndAllowances;

namespace EvraTo.Framework.Crew.View.Start.CrewList.PayscaleAndAllowances
{
    /// <summary>
    /// Interaction logic for PayscaleAndAllowancesTabView.xaml
    /// </summary>
    public partial class PayscaleAndAllowancesTabView : UserControl
    {
        public PayscaleAndAllowancesTabView()
        {
            // Creates the controls declared in XAML; without this call the tab would render empty.
            InitializeComponent();
        }
    }
}
