namespace EvraTo.Framework.MarineMaintenance.View.Start.WorkFlowMaintainer.OtherAccessibility
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for OtherAccessibilityDialogView.xaml
    /// </summary>
    public partial class OtherAccessibilityDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OtherAccessibilityDialogView"/> class.
        /// </summary>
        public OtherAccessibilityDialogView()
        {
            // Loads the XAML that creates the role combo box, workflow list and roles grid; any
            // code touching those fields must run after this call.
            this.InitializeComponent();
        }
    }
}
