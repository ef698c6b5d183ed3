/*
 * Collects a free-text reason and passes it to a callback that the caller supplies when it
 * navigates here. Refresh reads the callback and the title from a dictionary parameter, and the
 * Reason setter re-evaluates whether the save command is enabled. Save runs the callback inside
 * busy markers and then closes the view.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.EntityAddReason
{
    public class EntityAddReasonNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Taken from the navigation parameter's "Action" entry; Save does nothing while this is
        /// null, which includes the time after Cleanup.
        /// </summary>
        private Action<string> SaveReason;
        private string _reason;
        private RelayCommand _saveCommand;

        public string Reason
        {
            get { return _reason; }
            set
            {
                // Set returns true only when the value really changes, so the command is
                // re-evaluated only on real edits.
                if (Set(() => Reason, ref _reason, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // The command is created on first read. Until then RaiseCommandChanges has nothing
                // to notify.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }

        }

        public EntityAddReasonNavigationViewModel() : base("", "", null)
        {
        }

        private void Save()
        {
            if (SaveReason != null)
            {
                AddIsBusy();
                // The callback runs synchronously, so the busy marker is removed and the view
                // closed only after it returns.
                SaveReason(Reason);
                RemoveIsBusy();
                CloseAfterSave();
            }
        }

        private bool CanSave()
        {
            // A reason of only spaces, such as "  ", keeps Save disabled.
            return !string.IsNullOrWhiteSpace(Reason);
        }

        protected override void Refresh(object parameter)
        {
            // The parameter must be a dictionary with an "Action" entry holding an Action<string>
            // and a "Title" entry.
            Dictionary<string, object> r = parameter as Dictionary<string, object>;
            SaveReason = (Action<string>)r["Action"];
            Title = r["Title"].ToString();
            Description = r["Title"].ToString();

            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            // Checking the backing field avoids creating the command just to notify about it.
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            SaveReason = null;
            _saveCommand = null;
            base.Cleanup();
        }
    }
}
