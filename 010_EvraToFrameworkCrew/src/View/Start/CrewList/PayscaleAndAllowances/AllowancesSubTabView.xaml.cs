/*
 * WPF user control for the allowances sub-tab; its content comes entirely from the paired XAML
 * markup and it adds no behaviour here.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList.PayscaleAndAllowances;

namespace EvraTo.Framework.Crew.View.Start.CrewList.PayscaleAndAllowances
{
    /// <summary>
    /// Interaction logic for AllowancesSubTabView.xaml
    /// </summary>
    public partial class AllowancesSubTabView : UserControl
    {
        public AllowancesSubTabView()
        {
            // Loads the XAML into this instance, so elements exist only after this call.
            InitializeComponent();
        }
    }
}
