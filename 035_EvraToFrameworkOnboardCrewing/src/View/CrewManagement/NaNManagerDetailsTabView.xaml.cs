namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement
{
    #region NAMESPACES....

    using System.Windows.Controls;

    #endregion // NAMESPACES....

    /// <summary>
    /// Interaction logic for NaNManagerDetailsTabView.xaml.
    /// </summary>
    public partial class NaNManagerDetailsTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NaNManagerDetailsTabView"/> class.
        /// </summary>
        public NaNManagerDetailsTabView()
        {
            // Loads the XAML-defined content of this tab; named elements stay null until this
            // runs, so any later constructor logic using them belongs after it.
            this.InitializeComponent();
        }
    }
}
