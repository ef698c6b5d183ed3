/*
 * Code-behind for a WPF user control whose constructor only builds the content declared in its
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace EvraTo.Framework.DocumentManager.View.Start.AddEditFolder
{
     public partial class DocumentFolderMapUserTanView : UserControl
    {
        public DocumentFolderMapUserTanView()
        {
            InitializeComponent();
        }
    }
}
