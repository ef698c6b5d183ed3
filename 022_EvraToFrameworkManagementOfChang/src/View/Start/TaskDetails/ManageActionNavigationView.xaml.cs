using System.Windows;
using System.Windows.Controls;


using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.ManagementOfChange.View.Start.TaskDetails
{
    /// <summary>
    ///     View for listing and managing the actions of a task.
    /// </summary>
    public partial class ManageActionNavigationView : UserControl
    {
        #region Constructor

        public ManageActionNavigationView()
        {
            // Loads the markup and creates its named elements, so they stay null until this call
            // returns; any code that touches them must come after it.
            this.InitializeComponent();
        }

        #endregion
    }
}
