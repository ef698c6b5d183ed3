/*
 * Keeps tree checkboxes in the vessel mapping tab consistent with each other. When a child
 * CheckableUserMenuItem is checked or clicked, the handlers walk up its ParentRef chain and set
 * each ancestor to checked, unchecked or indeterminate from its children's states. A shared flag
 * switches off the Checked path once any parent has been recomputed, so later updates come only
 * through the Click path.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionTypeMaintainer.AddEditInspectionType
{
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using EvraTo.Framework.Common.ViewModel;

    /// <summary>
    /// Interaction logic for InspectionVesselMappingTabView.xaml
    /// </summary>
    public partial class InspectionVesselMappingTabView : UserControl
    {
        /// <summary>
        /// The inspection vessel mapping tab view
        /// </summary>
        public InspectionVesselMappingTabView()
        {
            this.InitializeComponent();
        }

        #region Private Variables
        /// <summary>
        /// The is parent item checked
        /// </summary>
        private bool _isParentItemChecked = false;
        #endregion
        /// <summary>
        /// Checkboxes the select checked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The event arguments.</param>
        private void CheckboxSelect_Checked(object sender, RoutedEventArgs eventArgs)
        {
            // Once a parent recomputation has set the flag, this handler does nothing, and nothing
            // shown resets the flag.
            if (!this._isParentItemChecked)
            {
                var checkBox = eventArgs.OriginalSource as CheckBox;
                var item = checkBox.DataContext as CheckableUserMenuItem;
                if (item != null && item.ParentRef != null)
                {
                    this.SetParentCheckState(item.ParentRef);
                }
            }
        }

        /// <summary>
        /// Checkboxes the select click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The event arguments.</param>
        private void CheckboxSelect_Click(object sender, RoutedEventArgs eventArgs)
        {
            // Unlike the Checked path, this handler is not gated by the flag, so it recomputes the
            // parents on every click.
            var checkBox = eventArgs.OriginalSource as CheckBox;
            if (checkBox != null)
            {
                var item = checkBox.DataContext as CheckableUserMenuItem;
                if (item != null && item.ParentRef != null)
                {
                    this.SetParentCheckState(item.ParentRef);
                }
            }
        }

        /// <summary>
        /// Sets the parent check state.
        /// </summary>
        /// <param name="parentRef">The parent reference.</param>
        private void SetParentCheckState(CheckableUserMenuItem parentRef)
        {
            if (parentRef != null)
            {
                if (parentRef.ChildItems != null)
                {
                    // Children that are all false give false, and children that are all true give
                    // true. Anything else, such as [true, false] or a null child, gives null, the
                    // indeterminate state. An empty ChildItems list satisfies the first All check,
                    // so it yields false.
                    if (parentRef.ChildItems.All(x => x.IsChecked == false))
                    {
                        parentRef.UpdateIsCheckedInternally(false);
                    }
                    else if (parentRef.ChildItems.All(x => x.IsChecked == true))
                    {
                        parentRef.UpdateIsCheckedInternally(true);
                    }
                    else
                    {
                        parentRef.UpdateIsCheckedInternally(null);
                    }

                    // The flag is set only when children were evaluated, and from here on it
                    // disables the Checked handler.
                    this._isParentItemChecked = true;
                }

                // The recursion reaches every ancestor, each recomputed after the level below it
                // has its new state.
                if (parentRef.ParentRef != null)
                {
                    this.SetParentCheckState(parentRef.ParentRef);
                }
            }
        }
    }
}
