/*
 * Code-behind for a WPF user control whose content is defined wholly in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    public partial class TravelTabView : UserControl
    {
        public TravelTabView()
        {
            InitializeComponent();
        }
    }
}
