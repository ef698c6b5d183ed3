/*
 * Holds no logic beyond loading the paired XAML into this partial class.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    /// <summary>
    /// Interaction logic for ServiceAndSummaryAttachmentView.xaml
    /// </summary>
    public partial class ServiceAndSummaryAttachmentView : UserControl
    {
        public ServiceAndSummaryAttachmentView()
        {
            // This method is generated from the markup and creates the elements the markup
            // declares.
            InitializeComponent();
        }
    }
}
