/*
 * Code-behind for a WPF user control whose only work is building itself from its XAML markup in
 * the constructor.
 */
using EvraTo.Framework.Dashboard.EntityR2R.ViewModel;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Microsoft.Practices.Unity;

namespace EvraTo.Framework.Dashboard.EntityR2R.View
{
    /// <summary>
    /// Interaction logic for EntityR2RDashboardStartView.xaml
    /// </summary>
    public partial class EntityR2RDashboardStartView : UserControl
    {
        public EntityR2RDashboardStartView()
        {
            // Named elements declared in the XAML stay null until this call returns.
            InitializeComponent();
        }
    }
}
