/*
 * Backs a WPF user control whose content is defined entirely by its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.SeaPassage.NoonReport
{
    /// <summary>
    /// Interaction logic for NoonCommentsView.xaml
    /// </summary>
    public partial class NoonCommentsView : UserControl
    {
        public NoonCommentsView()
        {
            // Loads that markup; if this call is skipped, the control renders empty.
            InitializeComponent();
        }
    }
}
