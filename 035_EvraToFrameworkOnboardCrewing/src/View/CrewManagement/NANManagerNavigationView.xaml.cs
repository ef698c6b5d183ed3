namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement
{
    #region USING DIRECTIVES....

    using System.Windows.Controls;

    #endregion // USING DIRECTIVES....

    /// <summary>
    /// Interaction logic for NANManagerNavigationView.xaml.
    /// </summary>
    public partial class NANManagerNavigationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NANManagerNavigationView"/> class.
        /// </summary>
        public NANManagerNavigationView()
        {
            // Creates the controls declared in the XAML markup; code added to this constructor
            // that reads named elements must come after this call.
            this.InitializeComponent();
        }
    }
}
