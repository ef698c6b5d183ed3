/*
 * Code-behind for a WPF user control; its constructor only calls InitializeComponent to create the
 * elements defined in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using EvraTo.Framework.Common.Helpers;

namespace EvraTo.Framework.DocumentManager.View.Start.AddEditFolder
{
     public partial class FolderSaveAlertView : UserControl
    {
        public FolderSaveAlertView()
        {
            InitializeComponent();
        }
    }
}
