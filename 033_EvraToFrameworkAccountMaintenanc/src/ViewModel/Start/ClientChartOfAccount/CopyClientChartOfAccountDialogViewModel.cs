/*
 * Drives the dialog that copies an existing client chart under a new description. Refresh takes
 * the source chart from a dictionary parameter, shows its description and adds the rule that the
 * new description must not be blank. Typing a description marks the context dirty, which enables
 * Save. Save validates, asks the accounts service to copy the source chart, and on success clears
 * the dirty flag, broadcasts the new description and closes the dialog.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using System.Windows;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount
{
    public class CopyClientChartOfAccountDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Source chart chosen by the caller; its id becomes SourceClientChartHeaderId in the copy
        /// request.
        /// </summary>
        ClientChartHeaderResponseViewModel _selectedChart;
        private string _chartHeaderDescription;
        private string _copiedFromChartDescription;
        #endregion

        #region Properties

        public string ChartHeaderDescription
        {
            get { return _chartHeaderDescription; }
            set
            {
                // Set returns true only on a real change, so re-entering the same text neither
                // marks the context dirty nor refreshes the command.
                if (Set(() => ChartHeaderDescription, ref _chartHeaderDescription, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                }
            }
        }

        public string CopiedFromChartDescription
        {
            get { return _copiedFromChartDescription; }
            set { Set(() => CopiedFromChartDescription, ref _copiedFromChartDescription, value); }
        }

        private RelayCommand _saveCommand;

        public RelayCommand SaveCommand => _saveCommand ??
                                           (_saveCommand = new RelayCommand(() => CopyClientChartHeader(), () => CanCopyClientChartHeader()));

        #endregion

        #region Constructor

        public CopyClientChartOfAccountDialogViewModel()
            : base("Copy Client Chart", "Copy Client Chart")
        {
            // Design-time values that show both text fields in the designer.
            if (IsInDesignMode)
            {
                CopiedFromChartDescription = "EvraTo Company";
                ChartHeaderDescription = "Chat for Design data with max data this is huge";
            }
        }

        #endregion

        #region Overrides

        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                var dict = parameter as Dictionary<string, object>;
                if (dict != null)
                {
                    // A hard cast: the key must exist and hold a
                    // ClientChartHeaderResponseViewModel, or the indexer or the cast throws.
                    _selectedChart = (ClientChartHeaderResponseViewModel)dict["ClientChartHeader"];
                    CopiedFromChartDescription = _selectedChart.ClientChartHeaderDescription;
                }
                // Registered on each Refresh with a non-null parameter, even when that parameter
                // is not a dictionary.
                AddValidationRules();
            }
            base.Refresh(parameter);
        }

        #endregion

        #region Commands

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private bool CanCopyClientChartHeader()
        {
            // Save is enabled only after the description has changed and marked the context dirty.
            return (NavigationContext != null && NavigationContext.IsDirty);
        }

        /// <summary>
        /// A null result from the service means success; any non-null string is shown to the user
        /// as the error text. A cancelled call shows nothing and leaves the dialog open.
        /// </summary>
        private async void CopyClientChartHeader()
        {
            // Runs the description rule; a blank description stops the copy here.
            if (Validate())
            {
                string chart = null;
                this.ReleaseCurrentCancelationToken();
                var Canceltoken = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    // The request pairs the source chart id with the new description the user
                    // typed.
                    chart = await
                        VMService.DataService.AccountsServiceCoreAPI.CopyClientChartOfAccount(
                            new CopyClientChartOfAccountRequest()
                            {
                                SourceClientChartHeaderId = _selectedChart.ClientChartHeaderId,
                                ClientChartDescription = ChartHeaderDescription
                            }, Canceltoken);
                }
                catch (OperationCanceledException)
                {
                    // On cancel the dialog stays open with its text and dirty flag unchanged.
                    return;
                }
                finally
                {
                    // Drops the busy count whatever way the call ends.
                    RemoveIsBusy();
                }

                if (chart == null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, $"Client Chart '{ChartHeaderDescription}' saved successfully.");
                    // Clearing the flag disables Save before the dialog closes.
                    ClearIsDirty();
                    // The broadcast carries only the new description, with no id, under the
                    // ClientChartCopiedToken token.
                    Messenger.Default.Send(new ClientChartHeaderResponseViewModel(new ClientChartHeaderResponse()
                    {
                        ClientChartHeaderDescription = ChartHeaderDescription,
                    },
                        NavigationContext), "ClientChartCopiedToken");
                    this.Close();
                }
                else
                {
                    // The service's error text is shown as is, and the dialog stays open for
                    // another try.
                    VMService.DialogService.AlertOnUI(MessageType.Error, chart);
                }
            }
        }

        #endregion

        #region Functions

        private void AddValidationRules()
        {

            // The rule returns null when the description is valid and the message text when it is
            // not.
            ValidationRules.Add(GetPropertyName(() => ChartHeaderDescription), () =>
            {
                if (string.IsNullOrWhiteSpace(ChartHeaderDescription))
                {

                    return "Description is missing.";
                }
                return null;
            });
        }

        #endregion

        #region CleanUp
        public override void Cleanup()
        {
            // Drops the source chart reference and the command before the base class cleans up.
            _selectedChart = null;
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }


}
