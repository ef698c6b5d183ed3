/*
 * Code-behind for a WPF user control whose constructor does nothing but load the layout defined in
 * its XAML; this part adds no fields, handlers or commands.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Common;
using Telerik.Windows.Controls;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.Expressions.Functions;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.Dashboard.PlanningManager.View.Start.PlanningManager
{
    /// <summary>
    /// Interaction logic for PlanningManagerOverviewTabView.xaml
    /// </summary>
    public partial class PlanningManagerOverViewTabView : UserControl
    {
        public PlanningManagerOverViewTabView()
        {
            // The XAML-generated InitializeComponent builds the visual tree and assigns named
            // elements, so it must run before any code touches them, or those fields stay null.
            InitializeComponent();
        }
    }
}
