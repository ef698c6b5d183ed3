/*
 * Code-behind for a WPF user control that does nothing beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeInspection.View.Start
{
    /// <summary>
    /// Interaction logic for StartItemView.xaml
    /// </summary>
    public partial class StartItemView : UserControl
    {
        #region Constructors

        public StartItemView()
        {
            // Creates the elements declared in the XAML.
            InitializeComponent();
        }

        #endregion
    }
}
