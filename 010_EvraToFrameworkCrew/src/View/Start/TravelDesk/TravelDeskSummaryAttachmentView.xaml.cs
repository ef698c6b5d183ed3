/*
 * WPF user control that only loads its paired XAML markup and adds no behaviour in code.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.TravelDesk
{
    /// <summary>
    /// Interaction logic for TravelDeskSummaryAttachmentView
    /// </summary>
    public partial class TravelDeskSummaryAttachmentView : UserControl
    {
        public TravelDeskSummaryAttachmentView()
        {
            // Without this call the control shows none of its XAML content.
            InitializeComponent();
        }
    }
}
