/*
 * WPF user control; its constructor does nothing but load the XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for CrewChangeView.xaml
    /// </summary>
    public partial class CrewChangeView : UserControl
    {
        public CrewChangeView()
        {
            // Creates the markup's elements, so code that touches named parts must follow this
            // call.
            InitializeComponent();
        }
    }
}
