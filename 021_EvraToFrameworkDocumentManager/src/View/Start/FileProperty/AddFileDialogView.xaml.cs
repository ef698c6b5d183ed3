/*
 * Code-behind for a WPF user control whose constructor only builds the XAML-defined content.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.FileProperty
{
    using System.Windows.Controls;

    public partial class AddFileDialogView : UserControl
    {
        public AddFileDialogView()
        {
            this.InitializeComponent();
        }
    }
}
