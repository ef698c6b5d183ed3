/*
 * Loads, marks and tracks the crew earning/deduction rows for one vessel, month and transaction
 * type. RefreshItems starts three loads at once: the crew rows, the payroll's excluded crew and
 * the crew status list. The crew load adds rows as soon as its own data arrives, and only after
 * all three loads finish are rows flagged as excluded and given their status. Changes to any row's
 * properties or selection are funnelled into the single OnPropertyChange callback. When an OBA id
 * is supplied, only that one record is loaded and it starts out selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class SalesToCrewCollectionViewModel : BaseEditableCollection<OBCrewEarningDeductionDetailResponseViewModel>
    {
        /// <summary>
        /// Single host callback raised when any row's property or selection changes; it is assigned
        /// by the owner and set to null in Cleanup.
        /// </summary>
        public Action OnPropertyChange;

        /// <summary>
        /// Raised once GetCrew has added its rows, which is before RefreshItems has set IsExcluded
        /// and CrewStatus on them.
        /// </summary>
        public Action OnRefreshComplete;

        /// <summary>
        /// Filled by GetPayrollExcludedCrew and read by RefreshItems to flag rows; it stays null
        /// when no pay id is given or the first load is cancelled.
        /// </summary>
        private List<PayrollCrewIncludeExcludeDetail> _excludedCrew;
        private string _payId;
        /// <summary>
        /// When non-blank, GetCrew loads only the single record with this id and preselects it
        /// instead of loading the whole list.
        /// </summary>
        private string _obaId;
        private string _vesselId;
        private DateTime _selectedMonth;
        private OBTransactionType _transactionType;
        private OBAccountType _accountType;
        private string _accountCurrencyId;
        private string _psnId;
        private string _payscaleName;
        private string _ophId;
        /// <summary>
        /// Filled by GetCrewPayrollVCAStatus and matched to rows by CrewId in RefreshItems.
        /// </summary>
        private List<CrewPayrollVCAStatusResponse> _crewStatuses;
        /// <summary>
        /// Preferred input currency for new rows; a blank or whitespace value falls back to
        /// _accountCurrencyId.
        /// </summary>
        private string _vesselCurrency;

        /// <summary>
        /// Only stores the filter and display values; nothing is loaded until RefreshItems runs.
        /// </summary>
        public SalesToCrewCollectionViewModel(INavigationContext navigationContext, string vesselId, string payId, DateTime selectedMonth, string psnId, string accountCurrencyId, OBAccountType accountType, string obaId, string payScaleName, string ophId,string vesselCurrency)
            : base(navigationContext)
        {
            _vesselId = vesselId;
            _payId = payId;
            _selectedMonth = selectedMonth;
            _psnId = psnId;
            _accountCurrencyId = accountCurrencyId;
            _accountType = accountType;
            _obaId = obaId;
            _payscaleName = payScaleName;
            _ophId = ophId;
            _vesselCurrency = vesselCurrency;
        }

        /// <summary>
        /// Designer constructor that uses a design navigation context and fills the collection with
        /// sample rows only when running in design mode.
        /// </summary>
        public SalesToCrewCollectionViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                GetSalesToCrewCollectionData();
            }
        }

        public async override Task RefreshItems(CancellationToken token)
        {
            // The three loads run concurrently and each catches its own cancellation, so WhenAll
            // completes normally and the passes below run on whatever data did arrive.
            await Task.WhenAll(GetCrew(token), GetPayrollExcludedCrew(token), GetCrewPayrollVCAStatus(token));

            // Flags every row whose non-empty SetId equals an excluded crew member's SetId; rows
            // with a null or empty SetId are never flagged. For example, excluded SetIds {A}
            // against rows with SetIds A, B and empty marks only the first row.
            if (_excludedCrew != null && _excludedCrew.Any() && Items != null && Items.Any())
            {
                foreach (var crew in _excludedCrew)
                {
                    if (Items.Any(x => !string.IsNullOrEmpty(x.SetId) && x.SetId.Equals(crew.SetId)))
                    {
                        // Rows are only ever set to excluded here; an existing flag is never
                        // cleared by this pass.
                        Items.Where(x => !string.IsNullOrEmpty(x.SetId) && x.SetId.Equals(crew.SetId)).ToList().ForEach(y => y.IsExcluded = true);
                    }
                }
            }
            // Each row gets the first status whose CrewId equals its own, or null when none
            // matches; string.Equals also pairs a row with a null CrewId to a status with a null
            // CrewId.
            if (Items != null && Items.Any() && _crewStatuses != null && _crewStatuses.Any())
            {
                Items.ToList().ForEach(x => x.CrewStatus = _crewStatuses.FirstOrDefault(crew => string.Equals(x.CrewId, crew.CrewId)));
            }
        }


        protected override bool ValidateItem(OBCrewEarningDeductionDetailResponseViewModel item, IDictionary<string, object> oldValues)
        {
            // A null item is invalid; otherwise the row's own Validate decides.
            return item != null && item.Validate();
        }

        private async Task GetCrew(CancellationToken token)
        {
            List<OBCrewEarningDeductionDetailResponse> crewList = null;


            // TransactionMonth is pinned to the first day of the selected month with no time part,
            // so a selection on the 17th queries from the 1st.
            var request = new OBCrewEarningDeductionDetailRequest
            {
                VesselId = _vesselId,
                 TransactionMonth =  new DateTime(_selectedMonth.Year, _selectedMonth.Month,01).Date,

			
			TransactionType_PsnId = _psnId
            };

            // The busy counter is raised here and lowered in finally, so it stays balanced on
            // success, cancellation or any other exception.
            AddIsBusy();
            try
            {
                // With no OBA id the whole vessel, month and transaction list is fetched;
                // otherwise only the one record is fetched and wrapped in a one-item list.
                if (string.IsNullOrWhiteSpace(_obaId))
                {
                    crewList = await VMService
                                 .DataService
                                 .VesselOnboardCrewService
                                 .GetCrewEarningDeductionDetail(request, token);
                }
                else
                {
                    var crewDetails = await VMService
                                          .DataService
                                          .VesselOnboardCrewService
                                          .GetSaleToCrewDetailsById(_obaId, token);
                    // A null single record leaves crewList null, so no rows are added.
                    if (crewDetails != null)
                        crewList = new List<OBCrewEarningDeductionDetailResponse> { crewDetails };
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
            // Skipped when the load was cancelled or returned null, in which case neither
            // OnRefreshComplete nor the handler wiring below happens.
            if (crewList != null)
            {
                // LastRunning is stored as its magnitude: -89.54 becomes 89.54, and a null value
                // stays null.
                crewList.ForEach(x => x.LastRunning = x.LastRunning.HasValue ? Math.Abs(x.LastRunning.Value) : x.LastRunning);

                // Each response becomes a row that carries this collection's month, transaction
                // and currency settings; InputCurrencyId takes the vessel currency when it is
                // non-blank, else the account currency, and SelectionChanged is routed to
                // OnPropertyChange.
                AddRange((crewList == null ? null : crewList.Select(x => new OBCrewEarningDeductionDetailResponseViewModel(x, NavigationContext, _vesselId, false, _transactionType)
                {
                    SelectedMonth = _selectedMonth,
                    TransactionTypeId = _psnId,
                    TransactionNameCrewPayScaleItem = _payscaleName,
                    AccountCurrencyId = _accountCurrencyId,
                    InputCurrencyId = (!string.IsNullOrWhiteSpace(_vesselCurrency) ? _vesselCurrency : _accountCurrencyId),
                    AccountType = _accountType,
                    SelectionChanged = RaiseOnPropertyChanged
                })).ToArray());

                if (Items != null && Items.Any())
                {
                    // ForEach does not await the async lambda, so attachment loading for each row
                    // may still be running after GetCrew returns.
                    Items.ToList().ForEach(async x => await x.InitialiseAttachments());
                }

                if (OnRefreshComplete != null)
                {
                    OnRefreshComplete.Invoke();
                }

                // In single-record mode rows are wired, have SetStartMarkDirty called and are
                // selected, and the first becomes SelectedItem; otherwise rows are wired and have
                // SetStartMarkDirty called but are left unselected.
                if (!string.IsNullOrWhiteSpace(_obaId))
                {
                    Items.ToList()
                          .ForEach(x =>
                          {
                              // Every property change of a row is forwarded to OnPropertyChange.
                              x.PropertyChanged += SalesToCrewDataPropertyChanged;
                              x.SetStartMarkDirty();
                              x.SetIsSelected(true);
                          });
                    SelectedItem = Items.FirstOrDefault();
                }
                else
                {
                    Items.ToList().ForEach(x =>
                    {
                        x.PropertyChanged += SalesToCrewDataPropertyChanged;
                        x.SetStartMarkDirty();
                    });
                }
            }
        }

        private async Task GetPayrollExcludedCrew(CancellationToken token)
        {
            // A blank or whitespace pay id skips the call, so _excludedCrew keeps whatever it held
            // before.
            if (!string.IsNullOrWhiteSpace(_payId))
            {
                AddIsBusy();
                try
                {
                    // A cancelled call leaves _excludedCrew unchanged.
                    _excludedCrew = await VMService
                                        .DataService
                                        .VesselOnboardCrewService
                                        .GetPayrollExcludedCrew(_payId, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Target of each row's SelectionChanged; forwards to OnPropertyChange when a callback is
        /// set.
        /// </summary>
        private void RaiseOnPropertyChanged()
        {
            if (OnPropertyChange != null)
            {
                OnPropertyChange.Invoke();
            }
        }

        /// <summary>
        /// Handler attached to each row's PropertyChanged; it ignores the sender and the arguments
        /// and just forwards to OnPropertyChange.
        /// </summary>
        private void SalesToCrewDataPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
        {
            if (OnPropertyChange != null)
            {
                OnPropertyChange.Invoke();
            }
        }

        /// <summary>
        /// Design-time sample data: ten fixed rows added in one AddRange call, with no service
        /// calls.
        /// </summary>
        private void GetSalesToCrewCollectionData()
        {
            var salesToCrewCollection = new List<OBCrewEarningDeductionDetailResponseViewModel>
                                        {
                                            new OBCrewEarningDeductionDetailResponseViewModel
                                            {
                                                FirstName = "JOHN",
                                                SurName = "SMITH",
                                                RankDescription = "Master",
                                                DepartmentName = "Engg",
                                                LastUpdated = new DateTime(2018,01,13),
                                                LastRunning = 89.54M
                                            },
                                            new OBCrewEarningDeductionDetailResponseViewModel
                                            {
                                                FirstName = "PETER",
                                                SurName = "BROWN",
                                                MiddleName = "JAMES",
                                                RankDescription = "Chief Officer",
                                                DepartmentName = "Engg",
                                                LastUpdated = new DateTime(2018,01,13),
                                                LastRunning = 89.54M
                                            },
                                            new OBCrewEarningDeductionDetailResponseViewModel
                                            {
                                                FirstName = "MARK",
                                                SurName = "TAYLOR",
                                                RankDescription = "2nd Officer",
                                                DepartmentName = "Deck",
                                                LastUpdated = new DateTime(2018,01,13),
                                                LastRunning = 89.54M
                                            },
                                            new OBCrewEarningDeductionDetailResponseViewModel
                                            {
                                                FirstName = "PAUL",
                                                SurName = "WILSON",
                                                RankDescription = "Chief Engineer",
                                                DepartmentName = "Deck",
                                                LastUpdated = new DateTime(2018,01,13),
                                                LastRunning = 89.54M
                                            },
                                            new OBCrewEarningDeductionDetailResponseViewModel
                                            {
                                                FirstName = "DAVID",
                                                SurName = "CLARK",
                                                RankDescription = "2nd Engineer",
                                                DepartmentName = "Engg",
                                                LastUpdated = new DateTime(2018,01,13),
                                                LastRunning = 89.54M
                                            },
                                            new OBCrewEarningDeductionDetailResponseViewModel
                                            {
                                                FirstName = "ROBERT",
                                                SurName = "LEWIS",
                                                MiddleName = "THOMAS",
                                                RankDescription = "3rd Officer",
                                                DepartmentName = "Deck",
                                                LastUpdated = new DateTime(2018,01,13),
                                                LastRunning = 89.54M
                                            },
                                            new OBCrewEarningDeductionDetailResponseViewModel
                                            {
                                                FirstName = "GEORGE",
                                                SurName = "WALKER",
                                                MiddleName = "HENRY",
                                                RankDescription = "Fitter",
                                                DepartmentName = "Deck",
                                                LastUpdated = new DateTime(2018,01,13),
                                                LastRunning = 89.54M
                                            },
                                            new OBCrewEarningDeductionDetailResponseViewModel
                                            {
                                                FirstName = "ROBERT",
                                                SurName = "HALL",
                                                RankDescription = "Fitter",
                                                DepartmentName = "Engg",
                                                LastUpdated = new DateTime(2018,01,13),
                                                LastRunning =  89.54M
                                            },
                                             new OBCrewEarningDeductionDetailResponseViewModel
                                            {
                                                FirstName = "ALAN",
                                                SurName = "YOUNG",
                                                MiddleName = "DAVID",
                                                RankDescription = "Fitter",
                                                DepartmentName = "Engg",
                                                LastUpdated = new DateTime(2018,01,13),
                                                LastRunning = 89.54M
                                            },
                                            new OBCrewEarningDeductionDetailResponseViewModel
                                            {
                                                FirstName = "HENRY",
                                                SurName = "KING",
                                                MiddleName = "EDWARD",
                                                RankDescription = "3rd Officer",
                                                DepartmentName = "Deck",
                                                LastUpdated = new DateTime(2018,01,13),
                                                LastRunning = 89.54M
                                            }
                                        };
            AddRange(salesToCrewCollection);
        }

        private async Task GetCrewPayrollVCAStatus(CancellationToken token)
        {
            // Unlike the excluded-crew load, this request is sent even when _ophId or _payId is
            // blank.
            var request = new CrewPayrollVCAStatusRequest
                          {
                              OphId = _ophId,
                              PayId = _payId
                          };

            AddIsBusy();
            try
            {
                // On cancellation _crewStatuses keeps its previous value, and RefreshItems leaves
                // CrewStatus untouched if that value is null or empty.
                _crewStatuses = await VMService.DataService.CrewOnboardAPI.GetCrewPayrollVCAStatus(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Empties and drops both cached lists and detaches both callbacks before handing over to
        /// base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_excludedCrew != null)
            {
                _excludedCrew.Clear();
                _excludedCrew = null;
            }
            if (OnPropertyChange != null)
            {
                OnPropertyChange = null;
            }
            if (OnRefreshComplete != null)
            {
                OnRefreshComplete = null;
            }
            if (_crewStatuses != null)
            {
                _crewStatuses.Clear();
                _crewStatuses = null;
            }
            base.Cleanup();
        }
    }
}
