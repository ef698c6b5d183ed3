/*
 * Backs a WPF user control laid out in XAML; the class has no logic beyond loading that markup
 * when it is constructed.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.Publish
{
    using Telerik.Windows.Controls;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for PublishFileDialogView.xaml
    /// </summary>
    public partial class PublishFileDialogView : UserControl
    {
        public PublishFileDialogView()
        {
            this.InitializeComponent();
        }
    }
}
