/*
 * Collects one reason text and hands it to a callback supplied by the caller. Refresh takes the
 * callback and title from a dictionary parameter. Edits to Reason after loading mark the model
 * dirty, which re-evaluates the Save command. Save checks that the reason isn't blank, passes the
 * text to the callback and closes the view.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.AddReason
{
    public class AddReasonViewModel : BaseNavigationViewModel
    {
        #region Fields
        public Action<string> SaveReasonAction;
        #endregion

        #region Properties
        private string _reason;
        public string Reason
        {
            get => _reason;
            set
            {
                if (Set(() => Reason, ref _reason, value))
                {
                    // Only edits made after loading count as changes, so a value assigned earlier,
                    // such as the design-time text, doesn't enable Save.
                    if (IsDataLoaded) AddIsDirty();
                }
            }
        }

        #endregion

        #region Commands
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand 
        { 
            // The command is created lazily, so RaiseCommandChanges checks the field to avoid
            // creating it just to notify.
            get { return _saveCommand ?? (_saveCommand =  new RelayCommand(Save, CanSave)); }
        }
        #endregion

        #region Constructors
        public AddReasonViewModel() : base("", "", null)
        {
            if (IsInDesignMode)
                Reason = "Test reason";
            AddValidationRules();
        }
        #endregion

        #region Methods
        private void AddValidationRules()
        {
            ValidationRules.Add(GetPropertyName(() => Reason), new Func<string>(() =>
            {
                if (string.IsNullOrWhiteSpace(Reason))
                    return "Reason is mandatory.";
                return null;
            }));
        }
        private bool CanSave()
        {
            return IsDirty;
        }
        private void Save()
        {
            // If validation fails or no callback is set, nothing happens and the dirty flag stays
            // set, so Save remains enabled.
            if (Validate())
            {
                if (SaveReasonAction != null)
                {
                    AddIsBusy();
                    ClearIsDirty();
                    SaveReasonAction(Reason);
                    RemoveIsBusy();
                    CloseAfterSave();
                }
            }
        }
        protected override void Refresh(object parameter)
        {
            Dictionary<string, object> data = parameter as Dictionary<string, object>;
            // The parameter must be a dictionary with "Action" and "Title" keys; a missing key
            // throws, and a non-dictionary parameter leaves data null.
            SaveReasonAction = (Action<string>)data["Action"];
            Title = data["Title"].ToString();
            // Description is filled from the same "Title" entry as Title.
            Description = data["Title"].ToString();
            base.Refresh(parameter);
        }
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                SaveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            // Re-evaluates CanSave so the Save command follows the dirty flag.
            RaiseCommandChanges();
        }
        public override bool CanClose()
        {
            return !IsBusy;
        }

        public override void Cleanup()
        {
            // Dropping the callback and command releases the caller's reference; Refresh must
            // supply a new callback before Save can act again.
            SaveReasonAction = null;
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion


    }
}
