/*
 * Code-behind for a WPF user control; its constructor only builds the controls declared in markup,
 * and the class adds no logic.
 */
using System.Windows.Controls;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.Screenings;

namespace EvraTo.Framework.OfficeInspection.View.Start.Screenings
{
    /// <summary>
    /// Interaction logic for ScreeningsTabView.xaml
    /// </summary>
    public partial class ScreeningsTabView : UserControl
    {
        public ScreeningsTabView()
        {
            InitializeComponent();
        }
    }
}
