/*
 * User control whose code-behind only loads its paired markup layout by calling
 * InitializeComponent in the constructor.
 */
namespace EvraTo.Framework.DocumentManager.View.Start.DraftDetails
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for DraftDetailsDialogView.xaml
    /// </summary>
    public partial class DraftDetailsDialogView : UserControl
    {
        public DraftDetailsDialogView()
        {
            InitializeComponent();
        }
    }
}
