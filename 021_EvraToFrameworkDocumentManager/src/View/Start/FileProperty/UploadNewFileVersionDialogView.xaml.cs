/*
 * User control with no logic of its own: the constructor just builds the layout declared in the
 * paired markup through InitializeComponent.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.FileProperty
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for UploadNewFileVersionDialogView.xaml
    /// </summary>
    public partial class UploadNewFileVersionDialogView : UserControl
    {
        public UploadNewFileVersionDialogView()
        {
            InitializeComponent();
        }
    }
}
