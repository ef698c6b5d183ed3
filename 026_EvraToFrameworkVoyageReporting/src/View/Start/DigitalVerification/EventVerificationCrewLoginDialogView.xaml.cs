/*
 * WPF code-behind for a user control that adds no logic of its own.
 */
using System.Windows;
using System.Windows.Controls;


namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification
{
    public partial class EventVerificationCrewLoginDialogView : UserControl
    {
        public EventVerificationCrewLoginDialogView()
        {
            // Builds the element tree declared in the matching XAML file.
            InitializeComponent();
        }
    }
}
