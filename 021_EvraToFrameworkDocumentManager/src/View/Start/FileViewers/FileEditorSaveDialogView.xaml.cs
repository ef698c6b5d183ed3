/*
 * Code-behind for the editor save dialog; it only loads its XAML layout.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.FileViewers
{
    using System.Windows.Controls;

    public partial class FileEditorSaveDialogView : UserControl
    {
        public FileEditorSaveDialogView()
        {
            this.InitializeComponent();
        }
    }
}
