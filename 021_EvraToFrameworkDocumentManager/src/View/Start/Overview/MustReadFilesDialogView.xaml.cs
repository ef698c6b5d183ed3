/*
 * Code-behind for a user control whose only work is building the components declared in its
 * markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.DocumentManager.View.Start.Overview
{
    /// <summary>
    /// Interaction logic for MustReadFilesDialogView.xaml
    /// </summary>
    public partial class MustReadFilesDialogView : UserControl
    {
        public MustReadFilesDialogView()
        {
            InitializeComponent();
        }
    }
}
