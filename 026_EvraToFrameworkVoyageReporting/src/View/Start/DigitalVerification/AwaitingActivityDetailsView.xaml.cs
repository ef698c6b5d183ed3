/*
 * Code-behind for a WPF user control whose content comes wholly from its paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification
{
    /// <summary>
    /// Interaction logic for AwaitingActivityDetailsView.xaml
    /// </summary>
    public partial class AwaitingActivityDetailsView : UserControl
    {
        public AwaitingActivityDetailsView()
        {            
            // Named elements from the XAML stay null until this runs.
            InitializeComponent();            
        }        
    }
}
