namespace EvraTo.Framework.Dashboard.PlanningManager.View.Start.PlanningManager
{
    using EvraTo.Converter;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media.Animation;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Documents.Spreadsheet.Model;
    using EvraTo.Framework.Common.Module.Communicator.EventAggregator.Events.Reports;
    using EvraTo.Framework.Common.Module.CustomModuleEvent.Reports;
    using EvraTo.DataServices.Common;
    using EvraTo.Framework.Common.Module.Resources;
    using EvraTo.Framework.Common.Module.Services.Support.Logging;
    using EvraTo.Framework.Common.Module.Services.VGridService;
    using EvraTo.Framework.Common.Module.Support.PlanningManager;
    using EvraTo.Framework.Common.Module.Tools.AppLinkSerivce;
    using EvraTo.Framework.Common.Module.ViewModel.Base.Reports.PlanningManager;
    using EvraTo.Framework.Common.Module.ViewModel.Base.Reports.PlanningManager.NanManager;
    using EvraTo.Framework.Resource.ViewModel.Base.Support;
    using EvraTo.Framework.Resource.Controls.Settings;
    using EvraTo.Framework.Resource.Controls;
    using EvraTo.Framework.Resource.ViewModel.Base;
    using EvraTo.Framework.Resource.ViewModel.Base.Reports.PlanningManager;
    using EvraTo.Framework.Resource.ViewModel.Base.Reports.PlanningManager.NanManager;
    using Model.Base.Reports.PlanningManager;
    using EvraTo.Framework.Common.Module.CustomModuleEvent.Message;





    /// <summary>
    /// Interaction logic for PlanningManagerNanManagerView.xaml
    /// </summary>
    public partial class PlanningManagerNanManagerView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PlanningManagerNanManagerView"/> class.
        /// </summary>
        public PlanningManagerNanManagerView()
        {
            // InitializeComponent loads the markup and assigns the named element fields such as
            // BusyIndicator, ComboBoxFleetCell and VGridViewNanManager. Until it returns, those
            // fields are null, so any code in this constructor that touches the filters, the
            // summary labels or the grid has to come after this call.
            this.InitializeComponent();
        }
    }
}
