using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.EntityPO
{
    /// <summary>
    /// Interaction logic for EntityProcurementStartItemView View
    /// </summary>
    public partial class EntityProcurementStartItemView : UserControl
    {
        #region constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public EntityProcurementStartItemView()
        {
            // Creates TextBoxOrderTitle, TextBoxOrderNumber and their copy menu items, which the
            // handlers below rely on.
            InitializeComponent();
        }
        #endregion

        #region events
        /// <summary>
		/// Order title context menu open event
		/// </summary>
        /// <param name="sender">Object</param>
		/// <param name="args">Routed events</param>
        private void TextBoxOrderTitleOpened(object sender, RoutedEventArgs args)
        {
            // Whitespace-only selection counts as empty, so Copy stays disabled when nothing
            // useful would reach the clipboard.
            if (string.IsNullOrWhiteSpace(TextBoxOrderTitle.SelectedText))
            {
                OrderTitleItemCopy.IsEnabled = false;
            }
            else
            {
                OrderTitleItemCopy.IsEnabled = true;
            }
        }

        /// <summary>
		/// Text box copy clicked event
		/// </summary>
        /// <param name="sender">Object</param>
		/// <param name="args">Routed events</param>
        private void ClickCopyTitle(object sender, RoutedEventArgs args)
        {
            // Copies only the selected text, not the whole title; the menu is enabled only when a
            // non-blank selection exists.
            TextBoxOrderTitle.Copy();
        }

        /// <summary>
		/// Order number context menu open event
		/// </summary>
        /// <param name="sender">Object</param>
		/// <param name="args">Routed events</param>
        private void TextBoxOrderNumberOpened(object sender, RoutedEventArgs args)
        {
            // Same rule as for the title: a null, empty or whitespace-only selection disables the
            // Copy item.
            if (string.IsNullOrWhiteSpace(TextBoxOrderNumber.SelectedText))
            {
                OrderNumberItemCopy.IsEnabled = false;
            }
            else
            {
                OrderNumberItemCopy.IsEnabled = true;
            }
        }

        /// <summary>
		/// Text box copy clicked event
		/// </summary>
        /// <param name="sender">Object</param>
		/// <param name="args">Routed events</param>
        private void ClickCopyNumber(object sender, RoutedEventArgs args)
        {
            // Copies only the current selection of the order number box.
            TextBoxOrderNumber.Copy();
        }
        #endregion
    }
}
