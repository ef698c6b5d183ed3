/*
 * Code-behind for a WPF user control; its constructor just calls InitializeComponent to build the
 * markup.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.FileProperty
{
    using System.Windows.Controls;

    public partial class DocManLinkedModuleDetailsDialogView : UserControl
    {
        public DocManLinkedModuleDetailsDialogView()
        {
            this.InitializeComponent();
        }
    }
}
