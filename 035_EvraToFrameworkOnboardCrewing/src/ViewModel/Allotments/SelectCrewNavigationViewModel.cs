/*
 * Lists the crew on one vessel for one month who can be given an extra allotment, marks those
 * excluded from a payroll and flags missing data. RefreshAsync reads the vessel id, month and pay
 * id from an OnboardCrewingStartParameter. It then loads the excluded crew and the crew list one
 * after the other with one cancellation token, and sets IsExcluded on matching rows. GetCrewList
 * wraps the rows in entity view models and runs CheckMandatoryValidation, which uses
 * CheckForMissingInfo to build each row's error text, error lists and ErrorColor. The
 * add-extra-allotment command depends on the selected row's validation state and is re-evaluated
 * on selection changes. A "CloseCrewList" message closes the view until Cleanup unregisters it.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.GrossPayroll;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.GrossPayroll;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Allotments
{
    public class SelectCrewNavigationViewModel : BaseNavigationViewModel
    {
        #region Members

        private string _payId;
        private OnboardCrewingStartParameter _parameter;
        private DateTime _selectedMonth;
        private string _vesselId;
        /// <summary>
        /// Set only by a load with a non-blank pay id; a refresh with a blank pay id leaves the
        /// value from an earlier load in place.
        /// </summary>
        private List<PayrollCrewIncludeExcludeDetail> _excludedCrew;
        #endregion

        #region Properties

        private SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel> _crewList;
        public SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel> CrewList
        {
            get
            {
                return _crewList;
            }
            set
            {
                Set(() => CrewList, ref _crewList, value);
            }
        }

        #endregion

        #region Construct

        public SelectCrewNavigationViewModel()
            : base("Select Crew", "Select Crew", null)
        {
            // Any bool sent with this token closes the view; the value itself is ignored.
            Messenger.Default.Register<bool>(this, "CloseCrewList", CloseCrewList);
        }

        #endregion

        #region Event Handlers

        public override async Task RefreshAsync(object parameter)
        {
            // Any other parameter type gives null, and the refresh then does nothing, leaving the
            // current list as it is.
            _parameter = parameter as OnboardCrewingStartParameter;
            if (_parameter != null)
            {
                _vesselId = _parameter.VesselId;
                _selectedMonth = _parameter.SelectedMonth;
                _payId = _parameter.PayId;

                // The previous token is released before this refresh creates its own, and both
                // loads below share the new token.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                // Exclusions are awaited before the crew list, so both results are present when
                // the marking below runs.
                await GetPayrollExcludedCrew(token);
                await GetCrewList(token);

                // Each excluded entry is matched by SetId against rows with a non-empty SetId, and
                // every match is flagged. For example, excluded {"A"} with rows "A", "A", "B"
                // flags two rows. Flags are only set here, never cleared; a cancelled crew load
                // keeps the old list, so the old rows are the ones marked.
                if (_excludedCrew != null && _excludedCrew.Any() && CrewList != null && CrewList.Any())
                {
                    foreach (var crew in _excludedCrew)
                    {
                        if (CrewList.Any(x => !string.IsNullOrEmpty(x.SetId) && x.SetId.Equals(crew.SetId)))
                        {
                            CrewList.Where(x => !string.IsNullOrEmpty(x.SetId) && x.SetId.Equals(crew.SetId)).ToList().ForEach(y => y.IsExcluded = true);
                        }
                    }
                }
            }
        }

        private RelayCommand _navigateAddExtraAllotmentCommand;
        public RelayCommand NavigateAddExtraAllotmentCommand
        {
            get
            {
                // Created on first access and cached; Cleanup clears the field, so a later access
                // builds a new command.
                return _navigateAddExtraAllotmentCommand ?? (_navigateAddExtraAllotmentCommand = new RelayCommand(NavigateToAddExtraAllotment, CanNavigateToAddExtraAllotment));
            }
        }
        /// <summary>
        /// Re-queries CanNavigateToAddExtraAllotment so the bound button follows the current
        /// selection and list.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (NavigateAddExtraAllotmentCommand != null)
            {
                NavigateAddExtraAllotmentCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion


        #region Initialization

        private async Task GetPayrollExcludedCrew(CancellationToken token)
        {
            // A blank pay id skips the call and leaves _excludedCrew unchanged.
            if (!string.IsNullOrWhiteSpace(_payId))
            {
                AddIsBusy();
                try
                {
                    _excludedCrew = await VMService.DataService.VesselOnboardCrewService.GetPayrollExcludedCrew(_payId, token);
                }
                catch (OperationCanceledException) { }
                finally
                { RemoveIsBusy(); }
            } 

        }

        private void CloseCrewList(bool obj)
        {
            CloseAfterSave();
        }

        private bool CanNavigateToAddExtraAllotment()
        {
            // Needs a selected row that is either Warning-coloured or has no missing data.
            // CheckForMissingInfo adds only OfficeError entries, so a row turns Error only through
            // a VesselError entry already on its MissingCrewDetails. A row with office gaps only
            // stays enabled, while any vessel error disables it.
            return CrewList != null && CrewList.SelectedItem != null && (CrewList.SelectedItem.ErrorColor == KPI.Warning || string.IsNullOrWhiteSpace(CrewList.SelectedItem.MissingData));
        }
        private void NavigateToAddExtraAllotment()
        {
            // The selected crew may be null here; IsFromAllotment marks the add-allotment view as
            // opened from this list.
            VMService.ModuleNavigationService.OnboardCrewing.AddAllotmentNavigation(NavigationContext, new OnboardCrewingStartParameter
            {
                SelectedCrew = CrewList?.SelectedItem,
                VesselId = _vesselId,
                IsFromAllotment = true
            });
        }

        #endregion

        #region Load Data

        /// <summary>
        /// The list is replaced when the service returns rows. An empty result or an empty vessel
        /// id clears CrewList, and a cancelled load keeps the previous CrewList.
        /// </summary>
        private async Task GetCrewList(CancellationToken token)
        {
            List<OBCrewAllotmentDetailResponse> result = null;
            var request = new OBCrewAllotmentDetailRequest
            {
                VesselId = _vesselId,
                TransactionMonth = _selectedMonth
            };

            AddIsBusy();
            try
            {
                // The request is built either way, but it is only sent when a vessel id is
                // present, so a blank id leaves result null.
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    result = await VMService.DataService.VesselOnboardCrewService.GetObCrewListForExtraAllotment(request, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            { RemoveIsBusy(); }

            if (result != null && result.Any())
            {
                // Each successful load builds a new collection rather than updating the existing
                // one.
                CrewList = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(NavigationContext, result.Select(x => new OBCrewAllotmentDetailEntityViewModel(x, NavigationContext)));
                // Only rows whose SasId equals 2 get IsCrewGeometryVisible set; the other rows
                // keep their default.
                CrewList.Where(x => x.SasId == 2).ToList().ForEach(x => x.IsCrewGeometryVisible = true);
                // The subscription makes every selection change call RaiseCommandChanges.
                CrewList.OnSelectedItemChanged += OnSelectedCrewChanged;
                if (CrewList != null && CrewList.Any())
                {
                    CheckMandatoryValidation();
                }
            }
            else if (!token.IsCancellationRequested && CrewList != null)
            {
                CrewList.OnSelectedItemChanged -= OnSelectedCrewChanged;
                CrewList.Cleanup();
                CrewList = null;
                // Raised so the command turns disabled once the list is gone.
                RaiseCommandChanges();
            }
        }                      


        /// <summary>
        /// Rows without missing details keep their MissingData and ErrorColor untouched. For rows
        /// with details, each description is appended to MissingData as a " - text" line and routed
        /// by Identifier into the vessel or office error list. Example: two office entries "A" and
        /// "B" give MissingData " - A\n - B\n", two Warning bullets and ErrorColor Warning; one
        /// extra VesselError entry makes the colour Error.
        /// </summary>
        private void CheckMandatoryValidation()
        {
            foreach (var item in CrewList)
            {
                if (item != null)
                {
                    CheckForMissingInfo(item);
                    if (item.MissingCrewDetails != null && item.MissingCrewDetails.Any())
                    {
                        foreach (var missingCrew in item.MissingCrewDetails)
                        {
                            item.MissingData = item.MissingData + " - " + missingCrew.Description + "\n";
                            if(missingCrew.Identifier.Equals("VesselError"))
                            {
                                item.VesselAllotmentError.Add(new AllotmentErrorViewModel { Detail = missingCrew.Description, BulletColor = KPI.Error });
                            }
                            else if(missingCrew.Identifier.Equals("OfficeError"))
                            {
                                item.OfficeAllotmentError.Add(new AllotmentErrorViewModel { Detail = missingCrew.Description, BulletColor = KPI.Warning });
                            }

                        }
                        if (item.VesselAllotmentError.Any())
                        {
                            item.ErrorColor = KPI.Error;
                        }
                        else
                        {
                            item.ErrorColor = KPI.Warning;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pay centre and contract are checked for every row, and the remaining seven checks apply
        /// only when IsInAPS is true, with null counting as false. A null HasFixedAllotment counts
        /// as missing, and a BasicWage of null or 0 counts as missing. Every entry added here is an
        /// OfficeError, so by itself this method can only produce Warning rows.
        /// </summary>
        private void CheckForMissingInfo(OBCrewAllotmentDetailEntityViewModel crew)
        {
            if (string.IsNullOrWhiteSpace(crew.PayCenterId))
            {
                crew.MissingCrewDetails.Add(new Lookup { Identifier = "OfficeError", Description = AllotmentValidationErrors.VesselPaycenterMissing.GetDescription() });
            }
            if (string.IsNullOrWhiteSpace(crew.ContractId))
            {
                crew.MissingCrewDetails.Add(new Lookup { Identifier = "OfficeError", Description = AllotmentValidationErrors.VesselContractMissing.GetDescription() });
            }
            if (crew.IsInAPS.GetValueOrDefault())
            {
                if (!crew.HasFixedAllotment.GetValueOrDefault())
                {
                    crew.MissingCrewDetails.Add(new Lookup { Identifier = "OfficeError", Description = AllotmentValidationErrors.FixedAllotmentMissing.GetDescription() });
                }
                if (string.IsNullOrWhiteSpace(crew.SocialSecurityNumber))
                {
                    crew.MissingCrewDetails.Add(new Lookup { Identifier = "OfficeError", Description = AllotmentValidationErrors.SocialSecurityRefMissing.GetDescription() });
                }
                if (!crew.DOB.HasValue)
                {
                    crew.MissingCrewDetails.Add(new Lookup { Identifier = "OfficeError", Description = AllotmentValidationErrors.DateOfBirthMissing.GetDescription() });
                }
                if (string.IsNullOrWhiteSpace(crew.Nationality))
                {
                    crew.MissingCrewDetails.Add(new Lookup { Identifier = "OfficeError", Description = AllotmentValidationErrors.NationalityMissing.GetDescription() });
                }
                if (string.IsNullOrWhiteSpace(crew.RankDescription))
                {
                    crew.MissingCrewDetails.Add(new Lookup { Identifier = "OfficeError", Description = AllotmentValidationErrors.RankOnWageSheetMissing.GetDescription() });
                }
                if (!crew.WageStartDate.HasValue)
                {
                    crew.MissingCrewDetails.Add(new Lookup { Identifier = "OfficeError", Description = AllotmentValidationErrors.ContractStartDateMissing.GetDescription() });
                }
                if (!crew.WageEndDate.HasValue)
                {
                    crew.MissingCrewDetails.Add(new Lookup { Identifier = "OfficeError", Description = AllotmentValidationErrors.ContractEndDateMissing.GetDescription() });
                }
                if (crew.BasicWage.GetValueOrDefault() == 0)
                {
                    crew.MissingCrewDetails.Add(new Lookup { Identifier = "OfficeError", Description = AllotmentValidationErrors.ContractedBasicSalaryMissing.GetDescription() });
                }
            }


        }

        /// <summary>
        /// The argument is ignored; only the command state is refreshed.
        /// </summary>
        private void OnSelectedCrewChanged(OBCrewAllotmentDetailEntityViewModel selectedCrew)
        {
            RaiseCommandChanges();
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {

            // Unregistered first, so a late close message cannot reach the view after its data is
            // released.
            Messenger.Default.Unregister<bool>(this, "CloseCrewList", CloseCrewList);

            if (_excludedCrew != null)
            {
                _excludedCrew.Clear();
                _excludedCrew = null;
            }
            // Only a non-empty list is unsubscribed and cleaned here; an empty list stays
            // assigned.
            if (CrewList != null && CrewList.Any())
            {
                CrewList.OnSelectedItemChanged -= OnSelectedCrewChanged;
                CrewList.Cleanup();
                CrewList = null;
            }
            if (_parameter != null)
            {
                _parameter = null;
            }
            // Dropping the cached command lets the property build a new one on its next access.
            _navigateAddExtraAllotmentCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
