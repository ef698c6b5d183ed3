/*
 * Partial class completing the half generated from XAML; its constructor just builds the declared
 * visual tree.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    /// <summary>
    /// Interaction logic for ServiceAndSummaryLinkedDetailsView.xaml
    /// </summary>
    public partial class ServiceAndSummaryLinkedDetailsView : UserControl
    {
        public ServiceAndSummaryLinkedDetailsView()
        {
            // Named elements stay null until this returns.
            InitializeComponent();
        }
    }
}
