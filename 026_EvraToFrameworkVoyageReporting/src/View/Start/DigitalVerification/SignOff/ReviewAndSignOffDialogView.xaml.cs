/*
 * Only loads its paired XAML; the WPF user control adds no fields, handlers or logic in code.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.SignOff
{
    /// <summary>
    /// Interaction logic for ReviewAndSignOffDialogView.xaml
    /// </summary>
    public partial class ReviewAndSignOffDialogView : UserControl
    {
        public ReviewAndSignOffDialogView()
        {
            // Without this call the control would show none of its XAML content.
            InitializeComponent();
        }
    }
}
