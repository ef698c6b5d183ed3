/*
 * A dialog view model that collects earning and deduction rows for selected crew, turns them into
 * flat OffsignerDetail records and submits them through the vessel onboard crew service.
 * RefreshAsync reads navigation parameters and loads static payscales and client setup detail at
 * the same time. Only after both loads does it build the child SubmitForOffsignerControlViewModel.
 * Save checks the child's rows and fills _details through GetDetails, then starts SaveAsync
 * without awaiting it. SaveAsync drops crew whose payroll status is closed, submits the rest,
 * broadcasts messages and closes the dialog. The fields _staticPayscales, _client, _isPFVisible
 * and _details are filled in that order and shared across these steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.Custom.GrossPayroll;
using System.Windows;
using System.Threading.Tasks;
using System.Threading;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CrewEarningDeduction
{
    public class SubmitForOffsignerDialogViewModel : BaseNavigationViewModel
    {
        #region Instances
        /// <summary>
        /// Set in RefreshAsync and sent with _ophId in the payroll status request.
        /// </summary>
        private string _payId;
        private DateTime? _startDate;
        private int? _payDays;
        private ClientSetUpDetail _client;
        private OBAccountStatus? _accountStatus;
        /// <summary>
        /// Loaded once per refresh. Save does nothing while this is null or empty, and GetDetails
        /// matches column header ids against PayScaleId values found by code in this list.
        /// </summary>
        private List<PayScaleItemResponse> _staticPayscales;
        private string _ophId;
        #endregion

        #region Properties
        /// <summary>
        /// flag that checks if pension fund is available in client setup
        /// </summary>
        public bool? _isPFVisible { get; set; }

        /// <summary>
        /// Filled by GetCrewPayrollVCAStatus. Each entry is matched by CrewId against the child's
        /// rows.
        /// </summary>
        private List<CrewPayrollVCAStatusResponse> _crewStatuses;
        /// <summary>
        /// Payroll status keys treated as closed. Rebuilt at the end of every RefreshAsync, even
        /// when the parameter is null.
        /// </summary>
        private List<string> _payrollStatusIdsToValidate;
        /// <summary>
        /// List property of selected items to be submitted as offsigner
        /// </summary>
        private SubmitForOffsignerControlViewModel _submitForOffsigner;
        /// <summary>
        /// Assigning through Set raises a property change, so bindings pick up the new child built
        /// by each refresh.
        /// </summary>
        public SubmitForOffsignerControlViewModel SubmitForOffsigner
        {
            get
            {
                return _submitForOffsigner;
            }
            set
            {
                Set(() => SubmitForOffsigner, ref _submitForOffsigner, value);
            }
        }

        /// <summary>
        /// One entry per column detail per submitted row. Save rebuilds it and SaveAsync prunes it
        /// before submission.
        /// </summary>
        private List<OffsignerDetail> _details;

        

        #endregion

        #region Commands
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            // Created on first access. CanSave is only re-queried when RaiseCommandChanges runs.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion

        #region Constructor & Startup Methods
        public SubmitForOffsignerDialogViewModel()
            : base("Submit Offsigner", "Submit Offsigner")
        {

        }
        /// <summary>
        /// Expects a Dictionary&lt;string, object&gt; with every key read below. The indexer throws
        /// if a key is absent, and TransactionMonth must be non-null because its Value is read when
        /// the child is built.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            #region Initializations
            if (parameter != null)
            {
                Dictionary<string, object> parameterDictionary = parameter as Dictionary<string, object>;

                var vesselId = parameterDictionary["VesselId"].ToString();
                _payId = parameterDictionary["PayId"] as string;
                var transactionMonth = parameterDictionary["TransactionMonth"] as DateTime?;
                _ophId = parameterDictionary["OphId"] as string;

                // Keeps only the year and month, so any day in the transaction month becomes day 1
                // of that month.
                _startDate = new DateTime(transactionMonth.GetValueOrDefault().Year, transactionMonth.GetValueOrDefault().Month, 1);
                var accountCurrency = parameterDictionary["AccountCurrency"].ToString();
                var selectedItems = parameterDictionary["SelectedItems"] as List<OBCrewEarningDeductionAndEditInputWrapperViewModel>;
                var columnList = parameterDictionary["ColumnList"] as List<OBColumnHeader>;
                _accountStatus = parameterDictionary["AccounStatus"] as OBAccountStatus?;
                _payDays = parameterDictionary["PayDays"] as int?;
                var accountingCompanyId = parameterDictionary["AccountingCompanyId"] as string;
                #endregion

                ReleaseCurrentCancelationToken();
                // Any earlier pending operation is cancelled before a new token is taken. The two
                // loads then run together and must both finish before the child is created,
                // because _client is passed into its constructor.
                var cancelToken = CreateCurrentCancelationToken();

                // retrieve static payscales
                await Task.WhenAll(GetStaticPayscales(cancelToken), GetPensionFundLimit(vesselId, cancelToken));

                //-->EXECUTE VIEWMODEL GENERATOR
                List<string> selectedCrew = selectedItems != null ? selectedItems.Select(x => x.CrewId).ToList() : null;
                // Parallel to selectedCrew, with both in the same order as selectedItems.
                List<string> selectedSets = selectedItems != null ? selectedItems.Select(x => x.SetId).ToList() : null;

                // RaiseCommandChanges is handed to the child as a callback so it can make
                // SaveCommand re-evaluate. _client can still be null here if its load was
                // cancelled.
                SubmitForOffsigner = new SubmitForOffsignerControlViewModel(NavigationContext, vesselId, _payId, transactionMonth.Value, columnList, accountCurrency, selectedCrew, selectedSets, RaiseCommandChanges, _accountStatus, _client, false, accountingCompanyId, _ophId);

                // Clearing the locals only drops references; it changes no behaviour.
                parameterDictionary = null;
                vesselId = null;
                transactionMonth = null;
                accountCurrency = null;
                selectedItems = null;
                columnList = null;
                accountingCompanyId = null;
                cancelToken = default(CancellationToken);
                selectedCrew = null;
                selectedSets = null;
            }

            // A crew whose status key is one of these three counts as closed, and SaveAsync
            // removes that crew's details.
            _payrollStatusIdsToValidate = new List<string> { EnumsHelper.GetKeyValue(PayrollStatus.PARTIALLY_INHIRE), EnumsHelper.GetKeyValue(PayrollStatus.INHIRE), EnumsHelper.GetKeyValue(PayrollStatus.PARTIALLYAPPROVED) };
        }

        /// <summary>
        /// Loads the client setup detail for the vessel and copies its pension fund flag into
        /// _isPFVisible. On cancellation _client and _isPFVisible keep their previous values.
        /// </summary>
        private async Task GetPensionFundLimit(string vesselId, CancellationToken token)
        {
            // Paired with RemoveIsBusy in the finally block, so the busy indicator is released on
            // cancellation or error.
            AddIsBusy();
            try
            {
                _client = await VMService.DataService.VesselOnboardCrewService.GetOnboardClientDetail(vesselId, token);
            }
            catch (System.OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            if (_client != null)
            {
                _isPFVisible = _client.IsPFApplicable;
            }
        }

        //-->INHERITED METHODS
        public override void RaiseCommandChanges()
        {
            // The null check skips raising when the command has not yet been created by a binding.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Any dirty-state change of the navigation context re-queries SaveCommand.
        /// </summary>
        protected override void Initialise()
        {
            NavigationContext.IsDirtyChanged += (sender, e) => RaiseCommandChanges();
        }

        /// <summary>
        /// IsOpenStatus is nullable, so a null status disables saving just like false.
        /// </summary>
        private bool CanSave()
        {
            return SubmitForOffsigner != null && SubmitForOffsigner.IsOpenStatus == true && NavigationContext != null;
        }

        /// <summary>
        /// Nothing happens, silently, unless there is at least one row, every row validates and
        /// static payscales are loaded. The returned task is not awaited, so Save returns before
        /// submission finishes.
        /// </summary>
        private void Save()
        {
            if (SubmitForOffsigner != null && SubmitForOffsigner.OffsingerDetails != null && SubmitForOffsigner.OffsingerDetails.Any() && !SubmitForOffsigner.OffsingerDetails.Any(x => !x.Validate()) && _staticPayscales != null && _staticPayscales.Any())
            {
                _details = new List<OffsignerDetail>();

                // The collection is copied with ToList before iterating. Each row adds one record
                // per column detail to the freshly created _details.
                SubmitForOffsigner.OffsingerDetails.ToList().ForEach(x => GetDetails(x));
                Task taskSaveAsync = SaveAsync();
            }
        }

        private async Task SaveAsync()
        {
            // Replaces the token from RefreshAsync, cancelling anything still pending from it.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            if (_details != null && _details.Any())
            {
                //validation for crew transactions if payroll is already closed.
                await GetCrewPayrollVCAStatus(cancelToken);

                List<string> invalidCrewNames = new List<string>();

                if (_crewStatuses != null && _crewStatuses.Any())
                {
                    foreach (var crewStatus in _crewStatuses)
                    {
                        // Takes the first row with the same CrewId (ordinal comparison). A crew
                        // with several rows is named once per status entry, yet RemoveAll drops
                        // every detail carrying that CrewId.
                        var crew = SubmitForOffsigner.OffsingerDetails.FirstOrDefault(x => string.Equals(x.CrewId, crewStatus.CrewId));

                        // For example, a status entry for crew A with the INHIRE key and a row for
                        // A present puts A's name in the alert and removes all of A's details.
                        // Status entries without a matching row are ignored.
                        if (crew != null && !string.IsNullOrWhiteSpace(crewStatus.PayrollStatus) && _payrollStatusIdsToValidate.Contains(crewStatus.PayrollStatus))
                        {
                            invalidCrewNames.Add(crew.CrewFullName);
                            _details.RemoveAll(x => string.Equals(x.CrewId, crew.CrewId));
                        }
                    }
                }

                if (invalidCrewNames != null && invalidCrewNames.Any())
                {
                    // The alert lists the blocked crew names, one per line, after the heading.
                    string message = string.Format("Cannot {0} transactions for the below crew(s) as their payroll is closed: ", "modify");
                    message += "\n";
                    message += string.Join("\n", invalidCrewNames);
                    this.VMService.DialogService.Alert(message);

                }
            }


            // Checked again because pruning can empty the list. In that case nothing is submitted
            // and the dialog stays open.
            if (_details != null && _details.Any())
            {
                try
                {
                    AddIsBusy();
                    var result = await VMService.DataService.VesselOnboardCrewService.SubmitOffsignerData(_details, cancelToken);
                    // Success needs a non-null response, a non-null Result and OperationSuccess
                    // true. Anything else shows the failure alert.
                    if (result != null && result.Result != null && result.OperationSuccess == true)
                    {
                        VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Information, "Offsigner data submitted successfully.");
                        // Listeners on "RefreshTransactions" are told to reload. Listeners on
                        // "SavedOffSigner" receive the returned string list.
                        GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<bool>(true, "RefreshTransactions");
                        GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<List<string>>(result.Result, "SavedOffSigner");
                        // Closes only after both messages are sent.
                        CloseAfterSave();

                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, "Failed to submit offsigner data.");
                    }
                }
                catch (System.OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Uses _ophId and _payId captured by RefreshAsync. On cancellation _crewStatuses keeps its
        /// previous value, which is null on the first save.
        /// </summary>
        private async Task GetCrewPayrollVCAStatus(CancellationToken token)
        {
            CrewPayrollVCAStatusRequest request = new CrewPayrollVCAStatusRequest()
            {
                OphId = _ophId,
                PayId = _payId
            };

            AddIsBusy();

            try
            {
                _crewStatuses = await VMService.DataService.CrewOnboardAPI.GetCrewPayrollVCAStatus(request, token);
            }
            catch (System.OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// On cancellation _staticPayscales stays unchanged, which leaves Save inert if it was
        /// never loaded.
        /// </summary>
        private async Task GetStaticPayscales(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                _staticPayscales = await VMService.DataService.CrewingDataserviceAPI.GetStaticPayscales(token);
            }
            catch (System.OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Builds one OffsignerDetail per column detail of the row's Entity. The shared ids come
        /// from the row and from the child's OffsingerDetails collection. The header id is tested
        /// against the ONBOARD, TRAVEL, OVERTIME and pension fund contribution payscales, in that
        /// order, and the first match decides PsnId and CrewStaticValue.
        /// </summary>
        private void GetDetails(OBCrewEarningDeductionSummaryResponseWrapperViewModel detailToSave)
        {
            if (detailToSave != null && detailToSave.Entity != null)
            {
                detailToSave.Entity.ColumnDetail.ForEach(x =>
                {
                    OffsignerDetail offsignerDetail = new OffsignerDetail();
                    offsignerDetail.CrewId = detailToSave.CrewId;
                    // The vessel id and transaction month are read from the collection, so every
                    // record in one save gets the same values.
                    offsignerDetail.VesId = SubmitForOffsigner.OffsingerDetails.VesId;
                    offsignerDetail.TransactionMonth = SubmitForOffsigner.OffsingerDetails.SelectedTransactionMonth;
                    offsignerDetail.OBAccountHeaderId = x.AccountHeaderId;
                    offsignerDetail.OBAccountDetailsId = x.OBAccountDetailsId;
                    // Each test finds the payscale whose Code equals the enum key. When no
                    // payscale has that code, the header id is compared with null instead.
                    offsignerDetail.SetId = detailToSave.SetId;

                    //ONBOARD
                    if (x.HeaderId == (_staticPayscales.Any(z => !string.IsNullOrWhiteSpace(z.Code) && z.Code.Equals(EnumsHelper.GetKeyValue(StaticPayscale.ONBOARD))) ? _staticPayscales.FirstOrDefault(z => string.Equals(z.Code, EnumsHelper.GetKeyValue(StaticPayscale.ONBOARD))).PayScaleId : null))
                    {
                        offsignerDetail.PsnId = x.HeaderId;
                        // For the onboard payscale, the value is the row's onboard day count.
                        offsignerDetail.CrewStaticValue = detailToSave.OnboardDays;
                        _details.Add(offsignerDetail);
                    }
                    //TRAVEL
                    else if (x.HeaderId == (_staticPayscales.Any(z => !string.IsNullOrWhiteSpace(z.Code) && z.Code.Equals(EnumsHelper.GetKeyValue(StaticPayscale.TRAVEL))) ? _staticPayscales.FirstOrDefault(z => string.Equals(z.Code, EnumsHelper.GetKeyValue(StaticPayscale.TRAVEL))).PayScaleId : null))
                    {
                        offsignerDetail.PsnId = x.HeaderId;
                        // For the travel payscale, the value is the row's travel day count.
                        offsignerDetail.CrewStaticValue = detailToSave.TravelDays;
                        _details.Add(offsignerDetail);
                    }
                    //OVERTIME
                    else if (x.HeaderId == (_staticPayscales.Any(z => !string.IsNullOrWhiteSpace(z.Code) && z.Code.Equals(EnumsHelper.GetKeyValue(StaticPayscale.OVERTIME))) ? _staticPayscales.FirstOrDefault(z => string.Equals(z.Code, EnumsHelper.GetKeyValue(StaticPayscale.OVERTIME))).PayScaleId : null))
                    {
                        offsignerDetail.PsnId = x.HeaderId;
                        // For the overtime payscale, the value is the row's overtime hours.
                        offsignerDetail.CrewStaticValue = detailToSave.OverTimeHrs;
                        _details.Add(offsignerDetail);
                    }
                    //CONTRIBUTION
                    else if (_isPFVisible.GetValueOrDefault() && (detailToSave.PFPercentage.GetValueOrDefault() > 0) && x.HeaderId == (_staticPayscales.Any(z => !string.IsNullOrWhiteSpace(z.Code) && z.Code.Equals(EnumsHelper.GetKeyValue(PensionFundPayscale.Contribution))) ? _staticPayscales.FirstOrDefault(z => string.Equals(z.Code, EnumsHelper.GetKeyValue(PensionFundPayscale.Contribution))).PayScaleId : null))
                    {
                        // Reached only when the client has pension fund enabled and the row's
                        // percentage is above zero.
                        offsignerDetail.PsnId = x.HeaderId;
                        // The percentage is divided by 100 and negated when the contribution
                        // payscale's PayAttribute is 0. For example, a percentage of 100 gives 1,
                        // or -1 when PayAttribute is 0.
                        offsignerDetail.CrewStaticValue = (_staticPayscales.FirstOrDefault(z => string.Equals(z.Code, EnumsHelper.GetKeyValue(PensionFundPayscale.Contribution))) == null || _staticPayscales.FirstOrDefault(z => string.Equals(z.Code, EnumsHelper.GetKeyValue(PensionFundPayscale.Contribution))).PayAttribute != 0) ? (detailToSave.PFPercentage.GetValueOrDefault() / 100) : ((detailToSave.PFPercentage.GetValueOrDefault() / 100) * -1);
                        _details.Add(offsignerDetail);
                    }
                    else
                    {
                        // Columns matching no tested payscale are still submitted, with only the
                        // shared ids set.
                        _details.Add(offsignerDetail);
                    }
                });
            }
        }

        #region Cleanup
        /// <summary>
        /// Releases the child, the loaded lists and the client detail before the base cleanup. A
        /// later RefreshAsync reloads the payscales and client detail, rebuilds the status list and
        /// builds a new child.
        /// </summary>
        public override void Cleanup()
        {
            if (_client != null)
            {
                _client = null;
            }

            if (_staticPayscales != null)
            {
                _staticPayscales.Clear();
                _staticPayscales = null;
            }

            if (_submitForOffsigner != null)
            {
                // The child is cleaned up before its reference is dropped, so its own resources
                // are released.
                _submitForOffsigner.Cleanup();
                _submitForOffsigner = null;
            }

            if (_details != null)
            {
                _details.Clear();
                _details = null;
            }

            if (_crewStatuses != null)
            {
                _crewStatuses.Clear();
                _crewStatuses = null;
            }

            if (_payrollStatusIdsToValidate != null)
            {
                _payrollStatusIdsToValidate.Clear();
                _payrollStatusIdsToValidate = null;
            }

            base.Cleanup();

        }
        #endregion
        #endregion
    }
}
