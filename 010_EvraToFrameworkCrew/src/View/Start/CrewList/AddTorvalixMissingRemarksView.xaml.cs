/*
 * Code-behind for a WPF user control with no logic of its own; its constructor only calls
 * InitializeComponent to create the content declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for AddTorvalixMissingRemarksView.xaml
    /// </summary>
    public partial class AddTorvalixMissingRemarksView : UserControl
    {
        public AddTorvalixMissingRemarksView()
        {
            InitializeComponent();
        }
    }
}
