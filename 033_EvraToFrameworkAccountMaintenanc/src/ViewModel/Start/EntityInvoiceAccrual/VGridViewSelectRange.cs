/*
 * Grid that adds a bool dependency property, SelectAllRowInitially. When the property changes to
 * true, the callback calls SelectAll on the grid.
 */
using System.Windows;
using Telerik.Windows.Controls;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityInvoiceAccrual
{
    public class VGridViewSelectRange : VGridView
    {
        /// <summary>
        /// The default is false. The callback runs only when the value changes, so leaving the
        /// default triggers nothing.
        /// </summary>
        public static readonly DependencyProperty SelectAllRowInitiallyProperty = DependencyProperty.Register("SelectAllRowInitially", typeof(bool), typeof(VGridViewSelectRange), new PropertyMetadata(false, new PropertyChangedCallback(OnSelectAllRowInitiallyChanged)));

        /// <summary>
        /// Set if all selected is true initially
        /// </summary>
        public bool SelectAllRowInitially
        {
            get
            {
                return (bool)GetValue(SelectAllRowInitiallyProperty);
            }
            set
            {
                SetValue(SelectAllRowInitiallyProperty, value);
            }
        }
        
        private static void OnSelectAllRowInitiallyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs eventArgs)
        {
            VGridView vGridView = (VGridView)dependencyObject;            
            bool newCollection = false;
            // A non-bool new value leaves the flag false, so nothing is selected.
            if(eventArgs.NewValue is bool)
            {
                newCollection = (bool)eventArgs.NewValue;
            }
            
            // A change back to false does not clear the current selection.
            if(newCollection)
            {
                vGridView.SelectAll();
            }
        }
    }
}
