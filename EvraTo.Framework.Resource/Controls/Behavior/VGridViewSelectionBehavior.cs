/*
 * Keeps the grid's SelectedItem and BoundSelectedItem in step in both directions: the grid's
 * SelectionChanged writes the property, and the property's changed callback writes the grid. The
 * loop ends because the callback writes the grid only when its SelectedItem differs, and a
 * dependency property callback fires only on a change of value. SelectionMode is pushed to the
 * grid on attach and on every later change.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interactivity;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Resource.Controls.Behavior
{
    /// <summary>
    /// Keeps a grid's selected row and the view model's BoundSelectedItem the same, both ways,
    /// and sets the grid's SelectionMode.
    /// </summary>
    public class VGridViewSelectionBehavior : Behavior<GridViewDataControl>
    {
        /// <summary>
        /// Binds two-way by default, so a XAML binding updates the view model without stating the
        /// mode.
        /// </summary>
        public static readonly DependencyProperty BoundSelectedItemProperty = DependencyProperty.Register("BoundSelectedItem", typeof(object), typeof(VGridViewSelectionBehavior), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnBoundSelectedItemChanged));
        public static readonly DependencyProperty SelectionModeProperty = DependencyProperty.Register("SelectionMode", typeof(SelectionMode), typeof(VGridViewSelectionBehavior), new PropertyMetadata(SelectionMode.Single, OnSelectionModeChanged));

        /// <summary>The selected row, bound to the view model.</summary>
        public object BoundSelectedItem { get { return GetValue(BoundSelectedItemProperty); } set { SetValue(BoundSelectedItemProperty, value); } }

        /// <summary>The grid's selection mode.</summary>
        public SelectionMode SelectionMode { get { return (SelectionMode)GetValue(SelectionModeProperty); } set { SetValue(SelectionModeProperty, value); } }

        protected override void OnAttached()
        {
            base.OnAttached();
            // Applied here because values set before attaching had no grid to reach.
            AssociatedObject.SelectionMode = SelectionMode;
            AssociatedObject.SelectionChanged += OnGridSelectionChanged;
            // Only a non-null value is pushed, so a null bound item does not clear a selection the
            // grid already has when attached.
            if (BoundSelectedItem != null)
            {
                AssociatedObject.SelectedItem = BoundSelectedItem;
            }
        }

        protected override void OnDetaching()
        {
            AssociatedObject.SelectionChanged -= OnGridSelectionChanged;
            base.OnDetaching();
        }

        private void OnGridSelectionChanged(object sender, System.EventArgs e)
        {
            // Only the grid's single SelectedItem is reported; in multiple mode the other selected
            // rows are not.
            BoundSelectedItem = AssociatedObject.SelectedItem;
        }

        private static void OnBoundSelectedItemChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            VGridViewSelectionBehavior behavior = (VGridViewSelectionBehavior)d;
            // Reference comparison. Example: the user picks row A, the grid reports A, the
            // property becomes A, and this check finds the grid already on A, so nothing is set
            // again.
            if (behavior.AssociatedObject != null && behavior.AssociatedObject.SelectedItem != e.NewValue)
            {
                behavior.AssociatedObject.SelectedItem = e.NewValue;
            }
        }

        private static void OnSelectionModeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            VGridViewSelectionBehavior behavior = (VGridViewSelectionBehavior)d;
            if (behavior.AssociatedObject != null)
            {
                // Before attaching there is no grid; OnAttached then applies the current mode.
                behavior.AssociatedObject.SelectionMode = (SelectionMode)e.NewValue;
            }
        }
    }

    /// <summary>The selection behaviour of a tree grid (see VGridViewSelectionBehavior).</summary>
    public class VTreeListViewSelectionBehavior : VGridViewSelectionBehavior
    {
    }
}
