/*
 * WPF user control whose content is declared in XAML; the code-behind adds no behaviour beyond
 * loading that markup.
 */
using System.Windows.Controls;
using EvraTo.Framework.Crew.ViewModel.Start.Other;
using EvraTo.Framework.Common;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Other
{
    /// <summary>
    /// Interaction logic for MedicalAttachmentDetailsView.xaml
    /// </summary>
    public partial class MedicalAttachmentDetailsView : UserControl
    {
        public MedicalAttachmentDetailsView()
        {
            // Without this call the control would have no content from its XAML.
            this.InitializeComponent();
        }
    }
}
