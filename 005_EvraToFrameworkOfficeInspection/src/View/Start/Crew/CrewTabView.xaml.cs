/*
 * Code-behind for the crew tab user control; its constructor only loads the XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeInspection.View.Start.Crew
{
    /// <summary>
    /// Interaction logic for CrewTabView.xaml
    /// </summary>
    public partial class CrewTabView : UserControl
    {
        public CrewTabView()
        {
            InitializeComponent();
        }
    }
}
