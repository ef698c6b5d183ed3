/*
 * Holds only the constructor of a WPF user control, so the layout, bindings and commands the view
 * shows are all declared in the matching XAML.
 */
namespace EvraTo.Framework.OnboardCrewing.View.PerformanceManagement
{
    using System.Windows;
    using System.Windows.Controls;
    using EvraTo.DataServices.Shared.Model;
    using EvraTo.Framework.Common.Helpers;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement;

    /// <summary>
    /// Interaction logic for KnowledgeDescriptionNavigationView.xaml
    /// </summary>
    public partial class KnowledgeDescriptionNavigationView : UserControl
    {
        public KnowledgeDescriptionNavigationView()
        {
            // Loads the compiled markup and wires up its named elements.
            InitializeComponent();
        }
    }
}
