/*
 * WPF user control code-behind; its layout comes entirely from the paired XAML.
 */
#region namespace

using System.Windows.Controls;
#endregion namespace

#region class

namespace EvraTo.Framework.MarineMaintenance.View.Start.ComponentMaintainer.AddEditComponent
{
    public partial class ComponentMaintenanceTabView : UserControl
    {
        #region Constructor

        public ComponentMaintenanceTabView()
        {
            // Loads the XAML-declared controls before any are touched.
            InitializeComponent();
        }

        #endregion Constructor
    }
}

#endregion class
