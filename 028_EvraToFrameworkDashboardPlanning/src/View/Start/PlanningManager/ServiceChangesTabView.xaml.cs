/*
 * Code-behind for a user control whose whole layout is defined in XAML. The constructor's only job
 * is to load that markup through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Data;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Dashboard.PlanningManager.View.Start.PlanningManager
{
    /// <summary>
    /// Interaction logic for ServiceChangesTabView.xaml
    /// </summary>
    public partial class ServiceChangesTabView : UserControl
    {
        public ServiceChangesTabView()
        {
            InitializeComponent();
        }
    }
}
