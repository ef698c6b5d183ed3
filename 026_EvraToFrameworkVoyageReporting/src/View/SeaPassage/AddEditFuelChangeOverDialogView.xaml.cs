/*
 * A UserControl whose code-behind only builds its XAML-defined content, so all of its layout and
 * behavior come from the markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage
{
    /// <summary>
    /// Interaction logic for AddEditFuelChangeOverDialogView.xaml
    /// </summary>
    public partial class AddEditFuelChangeOverDialogView
        : System.Windows.Controls.UserControl
    {
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public AddEditFuelChangeOverDialogView()
        {
            // Loads and connects the compiled XAML; without this call the control would show
            // nothing.
            InitializeComponent();
        }
        #endregion
    }
}
