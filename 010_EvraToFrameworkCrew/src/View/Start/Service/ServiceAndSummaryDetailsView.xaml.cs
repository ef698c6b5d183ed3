/*
 * Code-behind for a WPF user control; nothing is added beyond the constructor, which builds the
 * control from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    /// <summary>
    /// Interaction logic for ServiceAndSummaryDetailsView.xaml
    /// </summary>
    public partial class ServiceAndSummaryDetailsView : UserControl
    {
        public ServiceAndSummaryDetailsView()
        {
            InitializeComponent();
        }
    }
}
