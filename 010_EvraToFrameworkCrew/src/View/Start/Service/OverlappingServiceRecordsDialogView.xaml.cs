/*
 * Code-behind for a WPF user control; all content and behavior come from its XAML, loaded once by
 * the constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    /// <summary>
    /// Interaction logic for OverlappingServiceRecordsDialogView.xaml
    /// </summary>
    public partial class OverlappingServiceRecordsDialogView : UserControl
    {
        public OverlappingServiceRecordsDialogView()
        {
            InitializeComponent();
        }
    }
}
