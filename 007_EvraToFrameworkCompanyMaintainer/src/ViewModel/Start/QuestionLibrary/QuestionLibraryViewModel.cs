/*
 * Screen that lists vetting question-library titles and offers add, edit, copy, activate and
 * deactivate commands for them. Initialise creates TitleList and subscribes to its selection
 * changes, which re-evaluate the commands' CanExecute. Edit and copy need a selection, and
 * activate or deactivate also depend on the selected item's IsDeleted flag. Add, edit and copy
 * open one shared add/edit dialog with a QuestionId and a mode string, passing RefreshTitleList as
 * the callback that reloads the list. A status change calls the service, shows an information or
 * error alert and reloads only on success.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using System.Windows;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Common;
using CMClassLibrary = EvraTo.Framework.CompanyMaintainer.ViewModel.Data;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.QuestionLibrary
{
    public class QuestionLibraryViewModel : BaseNavigationViewModel
    {
        #region Private Members
        /// <summary>
        /// List bound to the screen; its selected item decides which commands are enabled and which
        /// title the commands act on.
        /// </summary>
        private SpecialisedObservableCollection<QuestionLibraryTitleSummary> _titleList;
        private RelayCommand _addQuestionCommand;
        private RelayCommand _editQuestionCommands;
        private RelayCommand _copyQuestionCommands;
        private RelayCommand _activeQuestionCommands;
        private RelayCommand _inActiveQuestionCommands;
        #endregion

        #region Public Members
        public SpecialisedObservableCollection<QuestionLibraryTitleSummary> TitleList
        {
            get { return _titleList; }
            set { Set(() => TitleList, ref _titleList, value); }
        }
        public RelayCommand AddQuestionCommand
        {
            // Each command is created lazily on first get. Cleanup nulls the backing fields, so a
            // later get builds a new command.
            get { return _addQuestionCommand ?? (_addQuestionCommand = new RelayCommand(AddQuestion)); }
        }
        public RelayCommand EditQuestionCommand
        {
            get { return _editQuestionCommands ?? (_editQuestionCommands = new RelayCommand(EditQuestion, CanEditQuestion)); }
        }
        public RelayCommand CopyQuestionCommand
        {
            get { return _copyQuestionCommands ?? (_copyQuestionCommands = new RelayCommand(CopyQuestion, CanCopyQuestion)); }
        }
        public RelayCommand ActiveQuestionCommand
        {
            get { return _activeQuestionCommands ?? (_activeQuestionCommands = new RelayCommand(ActiveQuestion, CanActiveQuestion)); }
        }

        public RelayCommand InActiveQuestionCommand
        {
            get { return _inActiveQuestionCommands ?? (_inActiveQuestionCommands = new RelayCommand(InActiveQuestion, CanInActiveQuestion)); }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Uses the same text for both title arguments, together with a resource icon.
        /// </summary>
        public QuestionLibraryViewModel() : base("Questions Library", "Questions Library", new ResourceIcon("PaymentEnquiryGeometry")) { }
        #endregion

        #region AddQuestion
        private void AddQuestion()
        {
            var paramDic = new Dictionary<string, object>()
            {
                { "QuestionId", string.Empty },
                { "QuestionFor", "Add" },
            };

            VMService.ModuleNavigationService.CompanyMaintainerNavigation.AddEditQuestionDialog(NavigationContext, paramDic, RefreshTitleList);
        }

        private void EditQuestion()
        {
            var paramDic = new Dictionary<string, object>()
            {
                { "QuestionId", TitleList.SelectedItem.VTL_ID },
                { "QuestionFor", "Edit" },
            };

            VMService.ModuleNavigationService.CompanyMaintainerNavigation.AddEditQuestionDialog(NavigationContext, paramDic, RefreshTitleList);
        }

        private bool CanEditQuestion()
        {
            return TitleList != null && TitleList.SelectedItem != null ? true : false;
        }

        private void CopyQuestion()
        {
            var paramDic = new Dictionary<string, object>()
            {
                { "QuestionId", TitleList.SelectedItem.VTL_ID },
                { "QuestionFor", "Copy" },
            };

            VMService.ModuleNavigationService.CompanyMaintainerNavigation.AddEditQuestionDialog(NavigationContext, paramDic, RefreshTitleList);
        }

        private bool CanCopyQuestion()
        {
            return TitleList != null && TitleList.SelectedItem != null ? true : false;
        }
        #endregion

        #region OnSelected
        /// <summary>
        /// Re-evaluates every command's availability whenever the selection moves.
        /// </summary>
        private void OnSelectedTitleItemChanged(QuestionLibraryTitleSummary item)
        {
            RaiseCommandChanges();
        }
        #endregion

        #region MakeQuestionActiveInactive
        private void ActiveQuestion()
        {
            MakeQuestionActiveInactive(true);
        }

        private bool CanActiveQuestion()
        {
            // Activation is offered only for a selected title whose IsDeleted is true.
            // CanInActiveQuestion is the exact complement, so for any selection exactly one of the
            // two is enabled.
            return TitleList != null && TitleList.SelectedItem != null && TitleList.SelectedItem.IsDeleted ? true : false;
        }

        private void InActiveQuestion()
        {
            MakeQuestionActiveInactive(false);
        }

        private bool CanInActiveQuestion()
        {
            return TitleList != null && TitleList.SelectedItem != null && !TitleList.SelectedItem.IsDeleted ? true : false;
        }

        /// <summary>
        /// Shared handler for both status commands; the flag picks the alert texts.
        /// </summary>
        private async void MakeQuestionActiveInactive(bool _isToActive)
        {
            var isSuccess = false;
            var request = new VettingTitleQuestionStatusChangeRequest()
            {
                Identifier = TitleList.SelectedItem.VTL_ID,
                IsActive = !_isToActive
            };

            AddIsBusy();
            try
            {
                var result = await VMService.DataService.ShipsureMaintainerService.ChangeStatusVettingTitleQuestion(request: request);
                // A null service result counts as failure.
                isSuccess = result ?? false;
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            // A cancelled call leaves isSuccess false, so the error alert is shown.
            if (isSuccess)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, _isToActive ? "Title activated successfully." : "Title de-activated successfully.");
                // The list is reloaded only after a successful change; on failure the current rows
                // stay.
                RefreshTitleList();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, _isToActive ? "Unable to activate title." : "Unable to de-activate title.");
            }
        }
        #endregion

        private void RefreshTitleList()
        {
            // Refresh ignores its parameter; an empty string is passed only to satisfy the
            // signature.
            Refresh(string.Empty);
        }

        public override void RaiseCommandChanges()
        {
            // Commands that have never been read are still null, and nothing is bound to them yet,
            // so they are skipped.
            if (_editQuestionCommands != null)
            {
                _editQuestionCommands.RaiseCanExecuteChanged();
            }

            if (_copyQuestionCommands != null)
            {
                _copyQuestionCommands.RaiseCanExecuteChanged();
            }

            if (_activeQuestionCommands != null)
            {
                _activeQuestionCommands.RaiseCanExecuteChanged();
            }

            if (_inActiveQuestionCommands != null)
            {
                _inActiveQuestionCommands.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        protected override void Initialise()
        {
            TitleList = new SpecialisedObservableCollection<QuestionLibraryTitleSummary>();
            TitleList.OnSelectedItemChanged += OnSelectedTitleItemChanged;
        }

        protected override async void Refresh(object parameter)
        {
            // The list is cleared before the fetch, so it is empty while busy and stays empty if
            // the call is cancelled or returns nothing.
            TitleList.Clear();

            AddIsBusy();
            try
            {
                // An empty Identifier is sent so the service returns the library unfiltered.
                var list = await VMService.DataService.ShipsureMaintainerService.GetVettingTitleQuestionLibrary(new QuestionLibraryFilterRequest() { Identifier = string.Empty });
                if (list != null && list.Any())
                {
                    TitleList.AddRange(list);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }
        public override void Cleanup()
        {
            // Unsubscribes before dropping the reference, because the event handler would
            // otherwise keep this view model reachable from the collection.
            if (_titleList != null)
            {
                TitleList.OnSelectedItemChanged -= OnSelectedTitleItemChanged;
                _titleList = null;
            }

            _addQuestionCommand = null;
            _editQuestionCommands = null;
            _copyQuestionCommands = null;
            _activeQuestionCommands = null;
            _inActiveQuestionCommands = null;

            base.Cleanup();
        }
    }
}
