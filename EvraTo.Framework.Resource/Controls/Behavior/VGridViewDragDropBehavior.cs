/*
 * Adds drag and drop of selected rows to a Telerik grid. A left press records where the pointer
 * went down; a later move, with the left button held, rows selected and the pointer past the
 * system drag distance, copies the selected items into an array and starts a WPF drag under a
 * private data format. A drop on the grid reads that array back under the same format and runs
 * DropCommand. AllowDrop is pushed to the grid itself on attach and whenever it changes.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.Resource.Controls.Behavior
{
    /// <summary>
    /// Lets rows be dragged from a grid (AllowDrag) and dropped on it (AllowDrop); a drop runs
    /// DropCommand with the dropped rows, or with DropCommandParameter when that is set.
    /// </summary>
    public class VGridViewDragDropBehavior : Behavior<GridViewDataControl>
    {
        /// <summary>
        /// Ties drag to drop: OnDrop only finds rows stored under this exact name, so a drag from
        /// another source gives a null parameter unless DropCommandParameter is set.
        /// </summary>
        private const string RowsFormat = "EvraTo.Framework.Resource.GridRows";

        public static readonly DependencyProperty AllowDragProperty = DependencyProperty.Register("AllowDrag", typeof(bool), typeof(VGridViewDragDropBehavior), new PropertyMetadata(false));
        /// <summary>
        /// The changed callback pushes the value to the grid; before attachment there is no grid,
        /// and OnAttached applies it instead.
        /// </summary>
        public static readonly DependencyProperty AllowDropProperty = DependencyProperty.Register("AllowDrop", typeof(bool), typeof(VGridViewDragDropBehavior), new PropertyMetadata(false, (d, e) => ((VGridViewDragDropBehavior)d).ApplyAllowDrop()));
        /// <summary>
        /// Defaults to true, so group rows can be dragged unless this is turned off.
        /// </summary>
        public static readonly DependencyProperty CanBeDragGroupRowProperty = DependencyProperty.Register("CanBeDragGroupRow", typeof(bool), typeof(VGridViewDragDropBehavior), new PropertyMetadata(true));
        public static readonly DependencyProperty DropCommandProperty = DependencyProperty.Register("DropCommand", typeof(ICommand), typeof(VGridViewDragDropBehavior), new PropertyMetadata(null));
        public static readonly DependencyProperty DropCommandParameterProperty = DependencyProperty.Register("DropCommandParameter", typeof(object), typeof(VGridViewDragDropBehavior), new PropertyMetadata(null));

        /// <summary>
        /// Taken at each left press, relative to the grid, and compared against in OnMouseMove.
        /// </summary>
        private Point _dragStart;

        /// <summary>True lets rows be dragged from the grid.</summary>
        public bool AllowDrag { get { return (bool)GetValue(AllowDragProperty); } set { SetValue(AllowDragProperty, value); } }

        /// <summary>True lets rows be dropped on the grid.</summary>
        public bool AllowDrop { get { return (bool)GetValue(AllowDropProperty); } set { SetValue(AllowDropProperty, value); } }

        /// <summary>False keeps group rows from being dragged.</summary>
        public bool CanBeDragGroupRow { get { return (bool)GetValue(CanBeDragGroupRowProperty); } set { SetValue(CanBeDragGroupRowProperty, value); } }

        /// <summary>Run on a drop.</summary>
        public ICommand DropCommand { get { return (ICommand)GetValue(DropCommandProperty); } set { SetValue(DropCommandProperty, value); } }

        /// <summary>The parameter of DropCommand; when null, the dropped rows are passed.</summary>
        public object DropCommandParameter { get { return GetValue(DropCommandParameterProperty); } set { SetValue(DropCommandParameterProperty, value); } }

        protected override void OnAttached()
        {
            base.OnAttached();
            // Needed here because a value set before attaching found no grid to apply to.
            ApplyAllowDrop();
            // Preview events reach the behaviour before the grid's own bubbling handlers, so the
            // start point is recorded even when the grid handles the press.
            AssociatedObject.PreviewMouseLeftButtonDown += OnMouseDown;
            AssociatedObject.PreviewMouseMove += OnMouseMove;
            AssociatedObject.Drop += OnDrop;
        }

        protected override void OnDetaching()
        {
            // Removes exactly the three handlers added in OnAttached, so a detached grid neither
            // starts drags nor runs the command.
            AssociatedObject.PreviewMouseLeftButtonDown -= OnMouseDown;
            AssociatedObject.PreviewMouseMove -= OnMouseMove;
            AssociatedObject.Drop -= OnDrop;
            base.OnDetaching();
        }

        private void ApplyAllowDrop()
        {
            if (AssociatedObject != null)
            {
                AssociatedObject.AllowDrop = AllowDrop;
            }
        }

        private void OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            _dragStart = e.GetPosition(AssociatedObject);
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            // The cheap checks come first so most mouse moves return at once.
            if (!AllowDrag || e.LeftButton != MouseButtonState.Pressed || AssociatedObject.SelectedItems.Count == 0)
            {
                return;
            }

            Vector moved = e.GetPosition(AssociatedObject) - _dragStart;
            // Example: with minimum distances of 4 and 4, a move of (3, 2) returns and a move of
            // (5, 0) starts the drag, because reaching the minimum on either axis is enough.
            if (System.Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance && System.Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance)
            {
                return;
            }

            // When group rows may not be dragged, a move over an element that
            // UIHelper.FindVisualParent places inside a GridViewGroupRow starts nothing.
            if (!CanBeDragGroupRow && Helpers.UIHelper.FindVisualParent<GridViewGroupRow>(e.OriginalSource as DependencyObject, AssociatedObject) != null)
            {
                return;
            }

            // Copying into a separate array means the drag carries the selection as it stands now,
            // apart from later changes to SelectedItems.
            object[] rows = new object[AssociatedObject.SelectedItems.Count];
            AssociatedObject.SelectedItems.CopyTo(rows, 0);
            // DoDragDrop does not return until the drop or cancel; the drop target picks Move or
            // Copy.
            DragDrop.DoDragDrop(AssociatedObject, new DataObject(RowsFormat, rows), DragDropEffects.Move | DragDropEffects.Copy);
        }

        private void OnDrop(object sender, DragEventArgs e)
        {
            // Read once so the null check and both command calls use the same instance.
            ICommand command = DropCommand;
            // A drop is ignored, and left unhandled, when drops are off or no command is bound.
            if (!AllowDrop || command == null)
            {
                return;
            }

            // Example: with no DropCommandParameter and rows dragged from a grid with this
            // behaviour, the command gets their object[]; with DropCommandParameter set, that
            // value is passed and the dragged rows are not.
            object parameter = DropCommandParameter ?? e.Data.GetData(RowsFormat);
            if (command.CanExecute(parameter))
            {
                command.Execute(parameter);
                // Marked handled only when the command ran; if CanExecute is false the event keeps
                // routing.
                e.Handled = true;
            }
        }
    }

    /// <summary>The drag and drop behaviour of a tree grid (see VGridViewDragDropBehavior).</summary>
    public class VTreeListViewDragDropBehavior : VGridViewDragDropBehavior
    {
    }
}
