/*
 * Lets the user edit the description of an income-statement account that arrives in a navigation
 * parameter, then hands the edited object back to the parent screen. Refresh registers a rule that
 * the description is required and copies the passed-in values. Each real change to the description
 * marks the navigation context dirty and re-evaluates Save. Save is enabled only while the context
 * is dirty and the description passes validation. On save the description is written onto the
 * shared detail object and sent through the messenger.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Reports.Maintenance.FinancialPosition.IncomeStatement
{
    public class IncomeStmtEditViewModel : BaseNavigationViewModel
    {
        #region Data Members
        /// <summary>
        /// The object passed in under the "Account Selection" key. Save changes it in place and
        /// sends it out, and Cleanup disposes it.
        /// </summary>
        private IncomeStmntDetViewModel _accountDetail;

        private String _accountDesc;
        private String _accountId;


        private RelayCommand _saveCommand;
        #endregion

        #region Command
        public String AccountDesc
        {
            get
            {
                return _accountDesc;
            }
            set
            {
                // Set returns true only when the value actually changed, so the dirty flag and the
                // command refresh happen only on a real edit.
                if (Set(() => AccountDesc, ref _accountDesc, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public String AccountId
        {
            get
            {
                return _accountId;
            }
            set
            {
                Set(() => AccountId, ref _accountId, value);
            }

        }

        public RelayCommand SaveCommand
        {
            get
            {
                // The command is created lazily. RaiseCommandChanges re-queries CanExecuteSave
                // only once this field exists.
                return _saveCommand ?? (_saveCommand = new RelayCommand(ExecuteSave, CanExecuteSave));
            }
        }
        #endregion

        #region Constructors
        public IncomeStmtEditViewModel()
            : base("Edit", "Edit", null)
        { }
        #endregion



        #region Methods

        protected override void Refresh(object parameter)
        {
            // The rule is registered before any values are loaded, so the loaded description is
            // validated as well.
            AddValidationRules();

            if (parameter != null && parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> dictParam = parameter as Dictionary<string, object>;
                if (dictParam.ContainsKey("Account Selection"))
                {
                    _accountDetail = dictParam["Account Selection"] as IncomeStmntDetViewModel;
                    if(_accountDetail != null)
                    {
                       // The backing field is written first, so the property setter below sees no
                       // change and loading does not mark the screen dirty. That is also why the
                       // change notification is raised by hand afterwards.
                       _accountDesc = _accountDetail.AccDesc;
                        AccountDesc = _accountDetail.AccDesc;
                        AccountId = _accountDetail.AccountId;
                       

                        RaisePropertyChanged(() => this.AccountDesc);
                    }
                }
            }

            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private void AddValidationRules()
        {
            AddPropertyValidation(() => AccountDesc, () =>
            {
                if (string.IsNullOrWhiteSpace(AccountDesc))
                {
                    return "Account description required.";
                }
                return String.Empty;
            });
        }

        private void ExecuteSave()
        {
            // Both checks are repeated here, so an empty or whitespace-only description blocks the
            // save even if the command is executed directly.
            if (CanExecuteSave() && this.Validate())
            {
                // If no detail was passed in, a new one is created so the message still carries
                // the edited description.
                if (_accountDetail == null)
                    _accountDetail = new IncomeStmntDetViewModel();
                _accountDetail.AccDesc = AccountDesc;
                CloseAfterSave();
                // The parent context ID is used as the messenger token, so only recipients
                // registered under that token receive the detail.
                Messenger.Default.Send(_accountDetail, NavigationContext.ParentNavigationContext.ID);
            }
        }

        private bool CanExecuteSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        #endregion


        #region Implementation
        public override void Cleanup()
        {
            //Cleanup and dispose ViewModel
            if (_accountDetail != null)
            {
                _accountDetail.Cleanup();
                _accountDetail = null;
            }

            //Remove commands
            _saveCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
