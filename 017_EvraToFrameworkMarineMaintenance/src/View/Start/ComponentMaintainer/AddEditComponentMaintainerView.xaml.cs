namespace EvraTo.Framework.MarineMaintenance.View.Start.ComponentMaintainer
{
    using System.Windows.Controls;

    /// <summary>
    /// A view responsible to add or edit a component record.
    /// </summary>
    public partial class AddEditComponentMaintainerView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditComponentMaintainerView"/> class.
        /// </summary>
        public AddEditComponentMaintainerView()
        {
            // InitializeComponent creates the detail fields and lookups; the Save and Cancel
            // buttons exist only after this call.
            this.InitializeComponent();
        }
    }
}
