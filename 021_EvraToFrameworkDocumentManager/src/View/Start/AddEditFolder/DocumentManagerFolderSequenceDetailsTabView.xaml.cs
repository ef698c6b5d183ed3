/*
 * Code-behind for a WPF user control; the constructor only calls InitializeComponent to load the
 * layout defined in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace EvraTo.Framework.DocumentManager.View.Start.AddEditFolder
{
     public partial class DocumentManagerFolderSequenceDetailsTabView : UserControl
    {
        public DocumentManagerFolderSequenceDetailsTabView()
        {
            InitializeComponent();
        }
    }
}
