/*
 * Code-behind for a WPF user control with no logic beyond loading the controls declared in its
 * XAML markup.
 */
using System.Windows.Controls;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeInspection.View.Start.SubViews
{
    /// <summary>
    /// Interaction logic for InspectionDetailView.xaml
    /// </summary>
    public partial class InspectionDetailView : UserControl
    {
        public InspectionDetailView()
        {
            InitializeComponent();
        }
    }
}
