/*
 * WPF user control code-behind that holds no logic; its content is declared in XAML and loaded by
 * the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    /// <summary>
    /// Interaction logic for ServiceAndSummaryAdditionalDetailsView.xaml
    /// </summary>
    public partial class ServiceAndSummaryAdditionalDetailsView : UserControl
    {
        public ServiceAndSummaryAdditionalDetailsView()
        {
            InitializeComponent();
        }
    }
}
