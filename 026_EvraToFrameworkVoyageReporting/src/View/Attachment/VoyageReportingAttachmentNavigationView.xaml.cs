/*
 * Code-behind for a WPF user control. Everything it shows comes from its XAML.
 */
namespace EvraTo.Framework.VoyageReporting.View.Attachment
{
    #region

    using System.Windows.Controls;

    #endregion

    public partial class VoyageReportingAttachmentNavigationView : UserControl
    {
        public VoyageReportingAttachmentNavigationView()
        {
            // Must run in the constructor so the controls declared in the XAML exist.
            InitializeComponent();
        }
    }
}
