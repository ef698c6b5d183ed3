/*
 * WPF code-behind for a user control whose layout and content are declared in its paired XAML
 * markup, with the constructor only loading that markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shell;
using System.Windows.Threading;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using Newtonsoft.Json.Linq;
using EvraTo.Framework.Resource.Controls;
using System.Linq.Expressions;
using Telerik.Windows.Data;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Resource.Helpers;
using System.Windows.Markup;

namespace EvraTo.Framework.Purchasing.View.Start.WareHouse
{
    public partial class WarehouseDWTabView : UserControl
    {
        /// <summary>
        /// InitializeComponent builds the element tree from the markup, and named elements are null
        /// until it has run.
        /// </summary>
        public WarehouseDWTabView()
        {
            // Required to initialize variables
            this.InitializeComponent();
        }
    }
}
