namespace EvraTo.Framework.Dashboard.PlanningManager.View.Start.PlanningManager
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media.Animation;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Documents.Spreadsheet.Model;
    using EvraTo.Framework.Resource.Controls;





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
