/*
 * Code-behind for a WPF user control whose content and layout come from the paired XAML file.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace EvraTo.Framework.Purchasing.View.Start.ReturnOfGoods.LandingForm
{
    /// <summary>
    /// Interaction logic for ROGLandingFormAttachmentTabView.xaml
    /// </summary>
    public partial class ROGLandingFormAttachmentTabView : UserControl
    {
        public ROGLandingFormAttachmentTabView()
        {
            // Without this call the control stays blank.
            this.InitializeComponent();
        }
    }
}
