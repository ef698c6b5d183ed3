/*
 * WPF user control whose code-behind only loads its XAML-declared layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for CrewChangeB2BView.xaml
    /// </summary>
    public partial class CrewChangeB2BView : UserControl
    {
        public CrewChangeB2BView()
        {
            // Builds the XAML elements; named controls are null before this call.
            InitializeComponent();
        }
    }
}
