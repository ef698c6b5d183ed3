/*
 * Code-behind for a WPF user control whose constructor only loads the XAML markup, with no state
 * or event handlers of its own.
 */
using System.Windows.Controls;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeInspection.ViewModel.Start.Screenings;

namespace EvraTo.Framework.OfficeInspection.View.Start.Screenings
{
    /// <summary>
    /// Interaction logic for ScreeningsAddEditView.xaml
    /// </summary>
    public partial class ScreeningsAddEditView : UserControl
    {
        public ScreeningsAddEditView()
        {
            InitializeComponent();
        }
    }
}
