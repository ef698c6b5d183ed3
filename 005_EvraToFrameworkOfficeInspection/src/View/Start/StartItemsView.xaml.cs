/*
 * Code-behind for a WPF user control whose content and bindings come from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeInspection.View.Start
{
    /// <summary>
    /// Interaction logic for StartItemsView.xaml
    /// </summary>
    public partial class StartItemsView : UserControl
    {
        #region Constructors

        public StartItemsView()
        {
            // Loads the XAML markup into this control.
            InitializeComponent();
        }

        #endregion
    }
}
