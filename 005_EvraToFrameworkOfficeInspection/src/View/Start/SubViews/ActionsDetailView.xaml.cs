/*
 * Code-behind for a WPF user control that only loads its XAML markup in the constructor and keeps
 * no state.
 */
using System.Windows.Controls;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeInspection.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for ActionsDetailView.xaml
    /// </summary>
    public partial class ActionsDetailView :UserControl
    {
        public ActionsDetailView()
        {
            InitializeComponent();
        }
    }
}
