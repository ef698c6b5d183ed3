/*
 * Code-behind for a WPF user control that adds no logic beyond loading its XAML.
 */
#region Using Directives

using System.Windows.Controls;

#endregion Using Directives

namespace EvraTo.Framework.MarineMaintenance.View.Start.ComponentMaintainer.AddEditComponent
{
    public partial class ComponentMappedVesselsTabView : UserControl
    {
        #region Constructor

        public ComponentMappedVesselsTabView()
        {
            // Creates the markup-defined child controls.
            InitializeComponent();
        }

        #endregion Constructor
    }
}
