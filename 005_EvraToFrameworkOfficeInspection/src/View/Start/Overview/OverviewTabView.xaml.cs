/*
 * Code-behind for a WPF user control that does nothing beyond loading its paired XAML layout when
 * it is constructed.
 */
using System.Windows;
using System.Windows.Controls;

using EvraTo.Framework.OfficeInspection.ViewModel;
using Microsoft.Practices.Unity;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module;
using System.Windows.Resources;
using System.Windows.Threading;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.OfficeInspection.View.Start.Overview
{
    /// <summary>
    /// Interaction logic for OverviewTabView.xaml
    /// </summary>
    public partial class OverviewTabView : UserControl
    {

        public OverviewTabView()
        {
            // Loads the compiled markup for this control; without this call the control would have
            // no content.
            InitializeComponent();
        }
    }
}
