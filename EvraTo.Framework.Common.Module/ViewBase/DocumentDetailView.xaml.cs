using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// One document of a record: its title and description as the user edits them, its category,
    /// file and origin.
    /// </summary>
    public partial class DocumentDetailView : UserControl
    {
        public DocumentDetailView()
        {
            InitializeComponent();
        }
    }
}
