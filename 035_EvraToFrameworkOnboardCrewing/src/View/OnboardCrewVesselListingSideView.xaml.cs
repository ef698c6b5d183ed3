/*
 * Code-behind for a WPF user control whose layout comes entirely from its XAML; it adds no logic
 * of its own.
 */
using System.Windows.Controls;
using System.Windows;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.OnboardCrewing.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.View
{
    /// <summary>
    /// Interaction logic for <see cref="OnboardCrewVesselListingSideView"/> xaml
    /// </summary>
    public partial class OnboardCrewVesselListingSideView : UserControl
    {
        public OnboardCrewVesselListingSideView()
        {
            // Loads and connects the content declared in the XAML.
            this.InitializeComponent();
        }
    }
}
