/*
 * Code-behind for a user control that only builds the visual tree declared in its XAML; any
 * behaviour comes from the markup and its bindings.
 */
#region Directives
using System.Windows.Controls;
#endregion

namespace EvraTo.Framework.MarineMaintenance.View.Start.ComponentExplorer
{
    /// <summary>
    /// Interaction logic for ComponentExplorerStartView.xaml
    /// </summary>
    public partial class ComponentExplorerStartView
      : UserControl
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ComponentExplorerStartView()
        {
            // This generated call creates the XAML elements and must run before any named element
            // is used.
            InitializeComponent();
        }
        #endregion
    }
}
