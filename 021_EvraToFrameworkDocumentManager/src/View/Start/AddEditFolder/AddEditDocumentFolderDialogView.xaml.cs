/*
 * Code-behind for the add/edit folder dialog; it only loads its XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.DocumentManager.View.Start.AddEditFolder
{
    public partial class AddEditDocumentFolderDialogView : UserControl
    {
        public AddEditDocumentFolderDialogView()
        {
            InitializeComponent();
        }
    }
}
