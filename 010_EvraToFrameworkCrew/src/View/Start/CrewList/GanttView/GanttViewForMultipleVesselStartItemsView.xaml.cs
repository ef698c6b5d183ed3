/*
 * Code-behind for a WPF user control whose two combo box handlers swallow the Backspace key during
 * PreviewKeyDown, before the combo box itself processes the key.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace EvraTo.Framework.Crew.View.Start.CrewList.GanttView
{
    /// <summary>
    /// Interaction logic for GanttViewForMultipleVesselStartItemsView.xaml
    /// </summary>
    public partial class GanttViewForMultipleVesselStartItemsView : UserControl
    {
        public GanttViewForMultipleVesselStartItemsView()
        {
            InitializeComponent();
        }

        private void ComboBoxBerthType_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back)
            {
                // Marking the event handled stops Backspace from reaching the combo box, so it
                // never acts on that key; every other key passes through unchanged.
                e.Handled = true;
            }
        }

        private void ComboBoxRank_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Back)
            {
                // Same Backspace rule as the berth type handler.
                e.Handled = true;
            }
        }
    }
}
