/*
 * Code-behind for a WPF user control whose layout is defined entirely in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeInspection.View.Start
{
    /// <summary>
    /// Interaction logic for StartView.xaml
    /// </summary>
    public partial class StartView : UserControl
    {
        #region Constructors

        public StartView()
        {
            // Builds the control tree from the XAML.
            InitializeComponent();
        }

        #endregion
    }
}
