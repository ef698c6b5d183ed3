/*
 * WPF user control for the payroll configuration sub-tab, whose layout is defined entirely in XAML
 * and whose constructor only loads that markup.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList.PayscaleAndAllowances;

namespace EvraTo.Framework.Crew.View.Start.CrewList.PayscaleAndAllowances
{
    /// <summary>
    /// Interaction logic for PayrollConfigSubTabView.xaml
    /// </summary>
    public partial class PayrollConfigSubTabView : UserControl
    {
        public PayrollConfigSubTabView()
        {
            // Loads the XAML content; any setup that touches named elements belongs after this
            // call.
            InitializeComponent();
        }
    }
}
