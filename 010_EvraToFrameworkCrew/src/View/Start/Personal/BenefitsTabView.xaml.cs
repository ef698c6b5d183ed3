namespace EvraTo.Framework.Crew.View.Start.Personal
{
    using System.Windows.Controls;

    /// <summary>
    /// The Benefits Tab/Control
    /// </summary>
    public partial class BenefitsTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BenefitsTabView"/> class.
        /// </summary>
        public BenefitsTabView()
        {
            // Loads the XAML tree; the named buttons, grid and expander fields stay null until
            // this call returns.
            this.InitializeComponent();
        }
    }
}
