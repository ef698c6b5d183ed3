/*
 * WPF code-behind for a navigation user control; its only code is a constructor that builds the
 * control from its XAML markup.
 */
namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement
{
    using System.Windows;
    using System.Windows.Controls;
    /// <summary>
    /// Interaction logic for OnboardCrewChangeNavigationView.xaml
    /// </summary>
    public partial class OnboardCrewChangeNavigationView : UserControl
    {
        #region Constructor
        public OnboardCrewChangeNavigationView()
        {
            // Builds the controls declared in the XAML, so it must run before any of them are
            // used.
            InitializeComponent();
        }

        #endregion
    }
}
