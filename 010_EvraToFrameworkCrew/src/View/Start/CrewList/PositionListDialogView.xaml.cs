using System.Windows.Controls;
using EvraTo.Framework.Common;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    public partial class PositionListDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PositionListDialogView" /> class.
        /// </summary>
        public PositionListDialogView()
        {
            // Builds the element tree declared in the XAML, so the named grids, date pickers and
            // buttons stay null until this call returns.
            this.InitializeComponent();
        }
    }
}
