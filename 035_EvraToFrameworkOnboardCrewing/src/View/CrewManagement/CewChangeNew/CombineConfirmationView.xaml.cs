/*
 * Code-behind for a WPF user control; all its content and bindings come from XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement.CewChangeNew
{
    /// <summary>
    /// Interaction logic for CombineConfirmationView.xaml
    /// </summary>
    public partial class CombineConfirmationView : UserControl
    {
        #region Constructor
        public CombineConfirmationView()
        {
            // Loads the XAML markup and wires its named elements; it must run before those
            // elements are used.
            InitializeComponent();
        }
        #endregion
    }
}
