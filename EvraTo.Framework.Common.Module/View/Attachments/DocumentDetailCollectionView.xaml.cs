using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.Attachments
{
    /// <summary>
    /// A record's attachments: the documents with their titles and descriptions, and adding,
    /// opening and deleting them.
    /// </summary>
    public partial class DocumentDetailCollectionView : UserControl
    {
        public DocumentDetailCollectionView()
        {
            InitializeComponent();
        }
    }
}
