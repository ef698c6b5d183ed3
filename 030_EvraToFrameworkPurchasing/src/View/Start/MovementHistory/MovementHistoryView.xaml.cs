/*
 * Pairs a WPF user control with its XAML, and the constructor does nothing beyond loading that
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.MovementHistory
{
    /// <summary>
    /// Interaction logic for MovementHistoryView.xaml
    /// </summary>
    public partial class MovementHistoryView : UserControl
    {
        public MovementHistoryView()
        {
            InitializeComponent();
        }
    }
}
