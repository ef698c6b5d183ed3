/*
 * Keeps tri-state checkboxes in a tree of CheckableUserMenuItem rows in step: when a child box is
 * clicked or checked, its parent's state is recomputed from the children, and this repeats up to
 * the root. Both handlers take the item from the checkbox's DataContext and pass its ParentRef to
 * the shared recursive routine. A private flag, set once a parent with children has been
 * recomputed, makes the Checked handler stand aside after that, so later updates come only through
 * Click.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EformsTemplateMaintainer
{
    /// <summary>
    /// Interaction logic for EformVesselMappingCommonView.xaml
    /// </summary>
    public partial class EformVesselMappingCommonView : UserControl
    {
        /// <summary>
        /// Starts false and is set true by SetParentCheckState; nothing in this class sets it back.
        /// </summary>
        private bool _isParentItemChecked = false;

        public EformVesselMappingCommonView()
        {
            InitializeComponent();
        }

        private void CheckboxSelect_Checked(object sender, RoutedEventArgs eventArgs)
        {
            if (!_isParentItemChecked)
            {
                CheckBox checkBox = eventArgs.OriginalSource as CheckBox;
                CheckableUserMenuItem checkableUserMenu = checkBox.DataContext as CheckableUserMenuItem;

                if (checkableUserMenu != null)
                {
                    if (checkableUserMenu.ParentRef != null)
                    {
                        this.SetParentCheckState(checkableUserMenu.ParentRef);
                    }
                }
            }
        }

        private void CheckboxSelect_Click(object sender, RoutedEventArgs eventArgs)
        {
            CheckBox checkBox = eventArgs.OriginalSource as CheckBox;
            if (checkBox != null)
            {
                CheckableUserMenuItem checkableUserMenu = checkBox.DataContext as CheckableUserMenuItem;

                if (checkableUserMenu != null)
                {
                    if (checkableUserMenu.ParentRef != null)
                    {
                        this.SetParentCheckState(checkableUserMenu.ParentRef);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the given parent from its children, then calls itself on that parent's own
        /// ParentRef, so a change at a leaf reaches every ancestor.
        /// </summary>
        private void SetParentCheckState(CheckableUserMenuItem parentRef)
        {
            if (parentRef != null)
            {
                // If All childs are selected then parent item should be checked.
                if (parentRef.ChildItems != null)
                {
                    // All on an empty ChildItems list is true, so a parent with no children is set
                    // to false; children [true, false], or any null child, fail both tests and
                    // give null.
                    if (parentRef.ChildItems.All(x => (x.IsChecked == false)))
                    {
                        parentRef.UpdateIsCheckedInternally(false);
                    }
                    else if (parentRef.ChildItems.All(x => (x.IsChecked == true)))
                    {
                        parentRef.UpdateIsCheckedInternally(true);
                    }
                    else
                    {
                        parentRef.UpdateIsCheckedInternally(null);
                    }

                    this._isParentItemChecked = true;
                }

                if (parentRef.ParentRef != null)
                {
                    SetParentCheckState(parentRef.ParentRef);
                }
            }
        }
    }
}
