namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement
{
    #region USING DIRECTIVES....

    using System.Windows.Controls;

    #endregion // USING DIRECTIVES....

    /// <summary>
    /// Interaction logic for CrewManagementNavigationView.xaml.
    /// </summary>
    public partial class CrewManagementNavigationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CrewManagementNavigationView"/> class.
        /// </summary>
        public CrewManagementNavigationView()
        {
            // Builds the visual tree declared in the XAML; named elements and bindings exist only
            // after this call, so any constructor code touching them must follow it.
            this.InitializeComponent();
        }
    }
}
