/*
 * Wraps one UserDetailsResponseViewModel as a draggable row for the user mapping lists, and
 * whether it can be selected depends on the user's owner. IsEnabled is derived from the entity's
 * OwnerId at construction and again after RemoveOwnerId, and a disabled row cannot become
 * selected. Real selection changes invoke IsSelectionChanged, which the collection fills with its
 * own callback.
 */
using System;
using Contracts = EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.DocumentManager;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module.ViewModelBase.DocumentManager;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.AddEditFolder.MapUser
{
    public class ScrollableUserDetailsResponseViewModel : BaseScrollItem<UserDetailsResponseViewModel>, IDragData
    {
        #region Events

        public Action IsSelectionChanged;
        #endregion Events

        #region Members
        private bool _isSelected;
        private bool _isEnabled = true;
        #endregion Members
        #region Properties

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // OnIsSelectedChanging runs before Set and turns true into false on a disabled
                // row. Selecting such a row then changes nothing, or deselects it if it was
                // selected before being disabled.
                OnIsSelectedChanging(ref value);
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    OnIsSelectedChanged();
                }
            }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set
            {
                Set(() => IsEnabled, ref _isEnabled, value);
            }
        }

        #endregion Properties

        #region Constructor
        public ScrollableUserDetailsResponseViewModel(UserDetailsResponseViewModel entity,
           INavigationContext context) : base(entity, context)
        {
            UpdateEnability();
        }
        //default constructor
        public ScrollableUserDetailsResponseViewModel()
        {
            UpdateEnability();
        }

        #endregion Constructor

        #region  Properties
        public string DragTitle => "Select Users";

        #endregion Properties

        #region Methods & Functions
        /// <summary>
        /// A null or blank OwnerId enables the row; with no entity, IsEnabled keeps its current
        /// value, which is true by default.
        /// </summary>
        private void UpdateEnability()
        {
            if(Entity != null)
            {
                IsEnabled = String.IsNullOrWhiteSpace(Entity.OwnerId);
            }
        }

        /// <summary>
        /// Clears the owner on the entity and derives IsEnabled again, so the row becomes
        /// selectable if OwnerId is now blank; IsSelected is not touched.
        /// </summary>
        public void RemoveOwnerId()
        {
            if (Entity != null)
            {
                Entity.RemoveOwnerId();
                UpdateEnability();
            }
        }

        private void OnIsSelectedChanged()
        {
            RaiseIsSelectionChanged();
        }

        private void RaiseIsSelectionChanged()
        {
            if (IsSelectionChanged != null)
                IsSelectionChanged();
        }

        private void OnIsSelectedChanging(ref bool value)
        {
            if (!_isEnabled)
                value = false;
        }

        public override void Cleanup()
        {
            // The entity is cleaned up and detached, and the callback is cleared, before the base
            // cleanup runs, so the row no longer calls its collection.
            if (Entity != null)
            {
                Entity.Cleanup();
                Entity = null;
            }
            if (IsSelectionChanged != null)
                IsSelectionChanged = null;
            base.Cleanup();
        }
        #endregion Methods & Functions
    }
}
