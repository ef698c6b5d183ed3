/*
 * Its constructor only calls InitializeComponent, so all layout and behaviour of this tab control
 * come from its markup.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.FileProperty
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for UploadFileDetailsTabView.xaml
    /// </summary>
    public partial class UploadFileDetailsTabView : UserControl
    {
        public UploadFileDetailsTabView()
        {
            InitializeComponent();
        }
    }
}
