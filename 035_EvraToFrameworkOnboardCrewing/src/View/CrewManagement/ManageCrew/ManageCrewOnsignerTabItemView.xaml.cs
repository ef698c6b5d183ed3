/*
 * WPF user control code-behind that only constructs the view, while its layout and content live in
 * the XAML file.
 */
namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement.ManageCrew
{
    #region References

    using System.Windows.Controls;

    #endregion

    /// <summary>
    /// Interaction logic for ManageCrewOnsignerTabItemView.xaml
    /// </summary>
    public partial class ManageCrewOnsignerTabItemView : UserControl
    {
        #region Constructors and Destructors

        /// <summary>
        /// Constructor
        /// </summary>
        public ManageCrewOnsignerTabItemView()
        {
            // Creates the XAML-declared elements; without it the control would show nothing.
            InitializeComponent();
        }

        #endregion
    }
}
