/*
 * Keeps the parent checkboxes of a tree of CheckableUserMenuItem entries in line with their
 * children. When a box is checked or clicked, a handler takes the item bound to that box. If the
 * item has a parent, it recomputes the parent's state from that parent's children and then walks
 * up through each further ancestor. A shared flag switches off the Checked path after the first
 * parent update.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DocumentManager.View.Start.Overview
{
    /// <summary>
    /// Interaction logic for SubscribeVesselsDialogView.xaml
    /// </summary>
    public partial class SubscribeVesselsDialogView : UserControl
    {
        /// <summary>
        /// Becomes true once a parent with a non-null child list is updated and is never cleared
        /// here, so from then on only the Click handler propagates state.
        /// </summary>
        bool _isParentItemChecked = false;
        public SubscribeVesselsDialogView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles Checked events, which can come from bound changes as well as clicks, but does
        /// nothing once the flag is set.
        /// </summary>
        private void CheckboxSelect_Checked(object sender, RoutedEventArgs eventArgs)
        {
            if (!_isParentItemChecked)
            {
                var checkedBox = eventArgs.OriginalSource as CheckBox;
                CheckableUserMenuItem note = checkedBox.DataContext as CheckableUserMenuItem;
                if (note != null)
                {
                    if (note.ParentRef != null)
                        SetParentCheckState(note.ParentRef);
                }
            }
        }

        /// <summary>
        /// Runs on every user click; OriginalSource is the box itself, and its DataContext supplies
        /// the bound item.
        /// </summary>
        private void CheckboxSelect_Click(object sender, RoutedEventArgs eventArgs)
        {
            var checkedBox = eventArgs.OriginalSource as CheckBox;
            if (checkedBox != null)
            {
                CheckableUserMenuItem note = checkedBox.DataContext as CheckableUserMenuItem;

                if (note != null)
                {
                    if(note.ParentRef != null)
                        SetParentCheckState(note.ParentRef);
                }
            }
        }



        /// <summary>
        /// Recurses upward; a parent with no child list keeps its state, but its own parent is
        /// still visited.
        /// </summary>
        private void SetParentCheckState(CheckableUserMenuItem parentRef)
        {
            if(parentRef !=null)
            {
                if (parentRef.ChildItems != null)
                {
                    // All unchecked gives false and all checked gives true, while children true
                    // and false fall through to the mixed branch. An empty child list satisfies
                    // this first All, so it gives false.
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
                        // For a mixed set of children, the parent gets the default value of the
                        // method's parameter type.
                        parentRef.UpdateIsCheckedInternally(default);
                    }
                    _isParentItemChecked = true;
                }

                if (parentRef.ParentRef != null)
                    SetParentCheckState(parentRef.ParentRef);
            }            
        }
    }
}
