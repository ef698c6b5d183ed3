/*
 * Code-behind for a WPF user control whose only logic is InitializeComponent in the constructor.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.FileProperty
{
    using System.Windows.Controls;

    public partial class DocManMapLabelsDialogView : UserControl
    {
        public DocManMapLabelsDialogView()
        {
            this.InitializeComponent();
        }
    }
}
