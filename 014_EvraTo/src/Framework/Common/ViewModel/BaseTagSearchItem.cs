/*
 * View model for one tag in a tag search, with a title, a fixed identifier and a selected flag. It
 * reports to its owner through two public delegate fields: OnSelectionChanged when IsSelected
 * actually changes, and OnDeleteActionPerformed when DeleteItemCommand runs. UpdateSelection lets
 * the owner change the flag and refresh bindings without being called back.
 */
using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ViewModel
{
    public class BaseTagSearchItem : BaseViewModel
    {
        public System.Action<BaseTagSearchItem> OnDeleteActionPerformed;
        public System.Action<BaseTagSearchItem> OnSelectionChanged;

        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // MvvmLight's Set returns true only when the value changed, so assigning the
                // current value raises no selection callback.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    OnIsSelectedChanged();
                }
            }
        }
        
        private string _title;
        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }

        private string _identifire;
        public string Identifier
        {
            get { return _identifire; }
        }

        public string ToolTip
        {
            get
            {
                // Recomputed on every read through the overridable GetToolTip, which by default
                // returns the title.
                return GetToolTip();
            }
        }

        // Constructors
        public BaseTagSearchItem(INavigationContext context,string identifier, string title)
            : this(context, identifier)
        {
            Title = title;
        }

        public BaseTagSearchItem(INavigationContext context, string identifier)
            : base(context)
        {
            _identifire = identifier;
        }

        // Commands

        private RelayCommand _deleteItemCommand;
        public RelayCommand DeleteItemCommand
        {
            get
            {
                // Built on first access and always executable; after Cleanup clears it, the next
                // access builds a new one.
                return _deleteItemCommand ??
                       (_deleteItemCommand = new RelayCommand(DeleteItem, CanDeleteItem));
            }
        }

        // Virtual methods
        protected virtual string GetToolTip()
        {
            return _title;
        }

        // Internal methods
        private void RaiseOnDeleteActionPerformed()
        {
            if (OnDeleteActionPerformed != null)
            {
                OnDeleteActionPerformed(this);
            }
        }

        private bool CanDeleteItem()
        {
            return true;
        }

        private void DeleteItem()
        {
            this.RaiseOnDeleteActionPerformed();
        }

        private void OnIsSelectedChanged()
        {
            RaiseOnSelectionChanged();
        }

        public void UpdateSelection(bool isSelected)
        {
            // Sets the field directly, so the view refreshes but OnSelectionChanged is not
            // invoked.
            _isSelected = isSelected;
            RaisePropertyChanged(() => IsSelected);
        }

        private void RaiseOnSelectionChanged()
        {
            if (OnSelectionChanged != null)
            {
                OnSelectionChanged(this);
            }
        }

        // BaseViewModel Overrides
        public override void Cleanup()
        {
            // With the delegates cleared, later deletes or selection changes reach no owner.
            OnDeleteActionPerformed = null;
            OnSelectionChanged = null;
            _deleteItemCommand = null;
            base.Cleanup();
        }
    }
}
