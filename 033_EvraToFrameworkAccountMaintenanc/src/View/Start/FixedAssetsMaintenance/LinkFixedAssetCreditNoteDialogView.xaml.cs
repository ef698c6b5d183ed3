/*
 * Code-behind for a WPF user control whose content comes entirely from its paired XAML markup.
 */
using System.Windows.Controls;
namespace EvraTo.Framework.AccountMaintenance.View.Start.FixedAssetsMaintenance
{
    /// <summary>
    /// Interaction logic for LinkFixedAssetCreditNoteDialogView.xaml
    /// </summary>
    public partial class LinkFixedAssetCreditNoteDialogView : UserControl
    {
        public LinkFixedAssetCreditNoteDialogView()
        {
            // Loads the markup first, so any code added after this line can rely on the XAML
            // elements already existing.
            this.InitializeComponent();
        }
    }
}
