/*
 * WPF user control code-behind with no logic of its own; the constructor only loads the markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    /// <summary>
    /// Interaction logic for LeaveSummaryView.xaml
    /// </summary>
    public partial class LeaveSummaryView : UserControl
    {
        public LeaveSummaryView()
        {
            InitializeComponent();
        }
    }
}
