/*
 * Code-behind for a WPF user control whose constructor does nothing but load the layout from its
 * XAML, so whatever the control shows comes from that markup rather than from code here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Microsoft.Practices.Unity;
using EvraTo.Contracts;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.Analysis
{
    /// <summary>
    /// Interaction logic for RunningCostDrillDownCommentsView.xaml
    /// </summary>
    public partial class RunningCostDrillDownCommentsView : UserControl
    {
        #region Design Constructor
        public RunningCostDrillDownCommentsView()
        {
            // Elements named in the XAML can only be reached from code after this call returns.
            InitializeComponent();
        }
        #endregion

    }
}
