/*
 * Code-behind for a view with order title and order number text boxes. Each box has a copy item
 * that is enabled only while the box holds a selection containing visible text, and its click
 * copies that selection.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Purchasing.ViewModel.Start;

namespace EvraTo.Framework.Purchasing.View.Start
{
    /// <summary> Interaction logic for StartItemView.xaml</summary>
    public partial class StartItemView
    {
        #region Constructor

        /// <summary> Constructor </summary>
        /// <param name="vm"> ViewModel </param>
        public StartItemView(StartItemViewModel vm)
        {
            // The view model is assigned before InitializeComponent, so the bindings built there
            // find it already in place.
            DataContext = vm;
            InitializeComponent();
        }

        /// <summary> Initializes a new instance of the StartItemView class. </summary>
        public StartItemView()
        {
            // No view model is set here, so the DataContext comes from the enclosing element or is
            // assigned later.
            InitializeComponent(); 
        }

        #endregion

        #region Provate methods

        private void TextBoxOrderTitleOpened(object sender, RoutedEventArgs args)
        {
            // An empty selection, or one of only spaces or line breaks, leaves the copy item
            // disabled.
            if (string.IsNullOrWhiteSpace( TextBoxOrderTitle.SelectedText ))
            {
                OrderTitleItemCopy.IsEnabled = false;
            }
            else
            {
                OrderTitleItemCopy.IsEnabled = true;
            }
        }

        private void ClickCopyTitle(object sender, RoutedEventArgs args)
        {
            // Copies only the selected text, not the whole title.
            TextBoxOrderTitle.Copy();
        }

        private void TextBoxOrderNumberOpened(object sender, RoutedEventArgs args)
        {
            // Same rule as the title box: only a selection with visible text enables copying.
            if (string.IsNullOrWhiteSpace( TextBoxOrderNumber.SelectedText ))
            {
                OrderNumberItemCopy.IsEnabled = false;
            }
            else
            {
                OrderNumberItemCopy.IsEnabled = true;
            }
        }

        private void ClickCopyNumber(object sender, RoutedEventArgs args)
        {
            TextBoxOrderNumber.Copy();
        }

        #endregion
    }
}
