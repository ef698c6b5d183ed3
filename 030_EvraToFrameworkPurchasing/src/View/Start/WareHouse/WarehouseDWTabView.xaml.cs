using System.Windows;
using System.Windows.Controls;
using System.Windows.Shell;
using System.Windows.Threading;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Controls;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using Newtonsoft.Json.Linq;
using EvraTo.Framework.Common.Modules;
using EvraTo.Framework.Resource.Controls;
using System.Linq.Expressions;
using Telerik.Windows.Data;
using EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Views.Start.Report;
using EvraTo.Framework.Common.Views.Start.Warehouse;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Common.Views.Start.WHFreightOrder;
using System.Windows.Markup;

namespace EvraTo.Framework.Purchasing.View.Start.WareHouse
{
    public partial class WarehouseDWTabView : UserControl
    {
        /// <summary>
        /// InitializeComponent creates the order and order-line grids and the buttons; they are
        /// null until it has run.
        /// </summary>
        public WarehouseDWTabView()
        {
            // Required to initialize variables
            this.InitializeComponent();
        }
    }
}
