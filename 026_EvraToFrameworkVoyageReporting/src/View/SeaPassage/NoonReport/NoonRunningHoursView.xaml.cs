/*
 * Backs a WPF user control whose entire content is declared in its XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport
{
    /// <summary>
    /// Interaction logic for NoonRunningHoursView.xaml
    /// </summary>
    public partial class NoonRunningHoursView : UserControl
    {
        public NoonRunningHoursView()
        {
            // Loads the markup; omitting this leaves the control blank at runtime.
            InitializeComponent();
        }
    }
}
