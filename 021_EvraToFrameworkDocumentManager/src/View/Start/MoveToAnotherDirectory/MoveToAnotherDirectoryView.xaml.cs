using System.Windows.Controls;

namespace EvraTo.Framework.DocumentManager.View.Start.MoveToAnotherDirectory
{
    /// <summary>
    /// The folder tree to move into and the move button.
    /// </summary>
    public partial class MoveToAnotherDirectoryView : UserControl
    {
        public MoveToAnotherDirectoryView()
        {
            InitializeComponent();
        }
    }
}
