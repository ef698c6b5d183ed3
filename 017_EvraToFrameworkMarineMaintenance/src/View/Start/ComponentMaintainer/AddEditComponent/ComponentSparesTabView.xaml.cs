#region Directives
using System.Windows.Controls;
#endregion

namespace EvraTo.Framework.MarineMaintenance.View.Start.ComponentMaintainer.AddEditComponent
{
    /// <summary>
    /// Interaction logic for ComponentSparesTabView.xaml
    /// </summary>
    public partial class ComponentSparesTabView
      : UserControl
    {
        #region Constructor
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ComponentSparesTabView()
        {
            // The toolbar, spare parts grid, context menu and details panel are created by
            // InitializeComponent and are unset before this call.
            InitializeComponent();
        }
        #endregion
    }
}
