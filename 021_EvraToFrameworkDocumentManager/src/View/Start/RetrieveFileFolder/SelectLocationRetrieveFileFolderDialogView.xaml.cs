/*
 * Code-behind for the location-selection dialog view; its constructor only loads the layout
 * defined in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.DocumentManager.View.Start.RetrieveFileFolder
{
    public partial class SelectLocationRetrieveFileFolderDialogView : UserControl
    {
        public SelectLocationRetrieveFileFolderDialogView()
        {
            InitializeComponent();
        }
    }
}
