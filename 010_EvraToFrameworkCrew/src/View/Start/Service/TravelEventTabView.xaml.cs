/*
 * Only loads the control's XAML layout when constructed, adding no members of its own.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    /// <summary>
    /// Interaction logic for TravelEventTabView.xaml
    /// </summary>
    public partial class TravelEventTabView : UserControl
    {
        public TravelEventTabView()
        {
            // Connects the markup's named parts to fields.
            InitializeComponent();
        }
    }
}
