/*
 * WPF user control code-behind whose constructor only builds the content declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.Dashboard
{
    public partial class ActivitiesForClarificationReviewDetailsDialogView : UserControl
    {

        #region Constructors

        public ActivitiesForClarificationReviewDetailsDialogView()
        {
            // Without this call the XAML-declared content is never built, leaving the control
            // empty.
            InitializeComponent();
        }

        #endregion
    }
}
