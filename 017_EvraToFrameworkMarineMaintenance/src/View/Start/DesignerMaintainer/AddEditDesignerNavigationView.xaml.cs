using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.DesignerMaintainer
{
    /// <summary>
    /// AddEditDesignerNavigationView
    /// </summary>
    public partial class AddEditDesignerNavigationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditDesignerNavigationView"/> class.
        /// </summary>
        public AddEditDesignerNavigationView()
        {
            // Builds the name and active-flag fields bound to DesignerName and IsActive; all
            // behaviour comes from the bound data context's commands.
            this.InitializeComponent();
        }
    }
}
