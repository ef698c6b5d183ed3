/*
 * Code-behind for a WPF user control whose appearance and content come entirely from its XAML
 * markup. The class holds no fields, handles no events and sends no messages.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.VoyageReporting.ViewModel.Start;
using Telerik.Windows.Controls;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows;
using Telerik.Windows.Controls.RibbonView;
using Newtonsoft.Json;
using EvraTo.Framework.Common.Module;
using Telerik.Windows.Controls.ChartView;
using Telerik.Windows.Controls.DataVisualization;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.InteropServices.ComTypes;
using Telerik.Windows.Shared.Extensions;

namespace EvraTo.Framework.VoyageReporting.View.Start
{
    /// <summary>
    /// Interaction logic for DashboardSideView.xaml
    /// </summary>
    public partial class DashboardSideView : UserControl
    {
        /// <summary>
        /// No DataContext is assigned here, so whatever data this control shows must come from its
        /// parent element or from the code that creates it.
        /// </summary>
        public DashboardSideView()
        {
            // Builds the element tree declared in the markup; it must run first in the
            // constructor.
            InitializeComponent();
        }
    }
}
