/*
 * WPF UserControl code-behind; the constructor does nothing beyond loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource;


namespace EvraTo.Framework.Crew.View.Shared
{
    public partial class DownloadAsDocumentView : UserControl
    {
        public DownloadAsDocumentView()
        {
            InitializeComponent();
        }
    }
}
