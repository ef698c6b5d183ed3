using EvraTo.Framework.Resource;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage
{
    /// <summary>
    /// Interaction logic for AddEditSeaPassageEventsView.xaml
    /// </summary>
    public partial class AddEditSeaPassageEventsView : UserControl
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditSeaPassageEventsView"/> class.
        /// </summary>
        public AddEditSeaPassageEventsView()
        {
            // InitializeComponent must run first, because it creates the named controls such as
            // TabControlPortCallEventsTab and ButtonCancel, which stay null until it has run.
            InitializeComponent();
        }
        #endregion Constructor
    }
}
