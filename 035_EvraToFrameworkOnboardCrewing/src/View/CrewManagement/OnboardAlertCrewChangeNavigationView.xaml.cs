namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement
{
    #region USING DIRECTIVES....

    using System.Windows.Controls;

    #endregion // USING DIRECTIVES....

    /// <summary>
    /// Interaction logic for OnboardAlertCrewChangeNavigationView.xaml.
    /// </summary>
    public partial class OnboardAlertCrewChangeNavigationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OnboardAlertCrewChangeNavigationView"/> class.
        /// </summary>
        public OnboardAlertCrewChangeNavigationView()
        {
            // Builds the XAML-declared layout for this alert view; named elements and bindings are
            // unavailable until this completes, so place dependent code after it.
            this.InitializeComponent();
        }
    }
}
