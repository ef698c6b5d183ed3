/*
 * Code-behind for a WPF user control; construction only loads the XAML-defined content.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.FileProperty
{
    using System.Windows.Controls;

    public partial class FileAuditLogTabView : UserControl
    {
        public FileAuditLogTabView()
        {
            this.InitializeComponent();
        }
    }
}
