/*
 * WPF user control code-behind whose only work is building its XAML-defined layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement.CewChangeNew
{
    /// <summary>
    /// Interaction logic for CombineRecordsNavigationView.xaml
    /// </summary>
    public partial class CombineRecordsNavigationView : UserControl
    {
        #region Constructor
        public CombineRecordsNavigationView()
        {
            // Creates the elements declared in the paired XAML; without it, the control renders
            // with no content.
            InitializeComponent();
        }
        #endregion
    }
}
