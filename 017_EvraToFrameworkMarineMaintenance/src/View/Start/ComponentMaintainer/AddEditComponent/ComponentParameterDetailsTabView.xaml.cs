/*
 * Code-behind for a user control with no logic of its own: the constructor only loads the layout
 * and bindings defined in the matching XAML.
 */
#region Directives
using System.Windows.Controls;
#endregion

namespace EvraTo.Framework.MarineMaintenance.View.Start.ComponentMaintainer.AddEditComponent
{
    /// <summary>
    /// Interaction logic for ComponentParameterDetailsTabView.xaml
    /// </summary>
    public partial class ComponentParameterDetailsTabView
      : UserControl
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public ComponentParameterDetailsTabView()
        {
            // This generated call creates the XAML elements; named elements are null until it has
            // run.
            InitializeComponent();
        }
        #endregion
    }
}
