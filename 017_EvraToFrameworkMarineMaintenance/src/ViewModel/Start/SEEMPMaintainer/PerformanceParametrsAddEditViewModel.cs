/*
 * Backs an add/edit screen for one year's SEEMP performance parameters (targets). RefreshAsync
 * builds the editable row collection, awaits the target-type lookup and, in edit mode, sets the
 * year from the navigation parameter. Setting the year pushes it into the collection and starts a
 * server check for existing SEEMP records in that year. Save runs the validation rules, requires a
 * target in every category, sends all rows to the service and, on success, broadcasts the year and
 * closes the screen. Each AddIsBusy call is paired with a RemoveIsBusy call in a finally block.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.EnvironmentalManagement.SEEMP;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.SEEMPMaintainer
{
    public class PerformanceParametrsAddEditViewModel : BaseNavigationViewModel
    {
        #region private variables

        /// <summary>
        /// True only while RefreshAsync runs, so the year set from the navigation parameter does
        /// not mark the screen dirty.
        /// </summary>
        bool _isInitialLoad;
        bool _isEditMode;
        /// <summary>
        /// Holds the result of the server check for the selected year. It keeps its previous value
        /// if that check is cancelled.
        /// </summary>
        bool _isSeempExist;
        DateTime? _selectedYear;
        SeempTargetDetailEditableCollection _performanceParametrsList;
        List<SeempAttributeLookup> _parametrsTypeList;
        RelayCommand _saveCommand;

        #endregion

        #region public properties

        public bool IsEditMode
        {
            get { return _isEditMode; }
            set { Set(() => IsEditMode, ref _isEditMode, value); }
        }

        public bool IsSeempExist
        {
            get { return _isSeempExist; }
            set { Set(() => IsSeempExist, ref _isSeempExist, value); }
        }

        public DateTime? SelectedYear
        {
            get { return _selectedYear; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the same
                // year again does nothing here.
                if (Set(() => SelectedYear, ref _selectedYear, value))
                {
                    // FromDate and ToDate are computed from SelectedYear and have no fields, so
                    // bound controls must be told to re-read them.
                    RaisePropertyChanged(() => FromDate);
                    RaisePropertyChanged(() => ToDate);

                    // Skipped when the year is cleared, or before RefreshAsync has created the
                    // collection.
                    if (SelectedYear.HasValue && PerformanceParametrsList != null)
                    {
                        // Not awaited, so the collection is updated and refreshed before the check
                        // returns, and any alert appears later.
                        var task = CheckSeempExistByDate();
                        PerformanceParametrsList.SelectedYear = SelectedYear.GetValueOrDefault();
                        PerformanceParametrsList.Refresh();
                    }

                    // Only user changes after the initial load make the screen dirty.
                    if (!_isInitialLoad)
                    {
                        AddIsDirty();
                    }
                }
            }
        }

        public DateTime? FromDate
        {
            // Any day in year Y gives January 1 of Y at midnight. A null year stays null.
            get { return SelectedYear == null ? SelectedYear : new DateTime(SelectedYear.GetValueOrDefault().Year, 1, 1); }
        }

        public DateTime? ToDate
        {
            // Any day in year Y gives December 31 of Y at midnight, so the time of day on that
            // last day is not included.
            get { return SelectedYear == null ? SelectedYear : new DateTime(SelectedYear.GetValueOrDefault().Year, 12, 31); }
        }

        public SeempTargetDetailEditableCollection PerformanceParametrsList
        {
            get { return _performanceParametrsList; }
            set
            {
                Set(() => PerformanceParametrsList, ref _performanceParametrsList, value);
            }
        }

        public List<SeempAttributeLookup> ParametrsTypeList
        {
            get { return _parametrsTypeList; }
            set
            {
                Set(() => ParametrsTypeList, ref _parametrsTypeList, value);
            }
        }
        #endregion

        #region command property

        /// <summary>
        /// Created on first access. CanSave is re-evaluated whenever RaiseCommandChanges calls
        /// RaiseCanExecuteChanged.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        #endregion

        #region constructor

        public PerformanceParametrsAddEditViewModel()
            : base(string.Empty, string.Empty, new ResourceIcon("AlertGeometry"))
        {
            // This rule is checked by Validate() in Save, so a blank year blocks saving.
            AddPropertyValidation(() => SelectedYear, () => SelectedYear == null ? "Year cannot be blank." : string.Empty);

            // Design-time sample data only.
            if (IsInDesignMode)
                LoadDummyData(true);
        }
        #endregion

        #region methods
        private void LoadDummyData(bool isEditMode)
        {
            SelectedYear = DateTime.Now;

            ParametrsTypeList = new List<SeempAttributeLookup>();
            ParametrsTypeList.Add(new SeempAttributeLookup() { SalId = "DesignedValue", SalDescription = "Designed value" });
            ParametrsTypeList.Add(new SeempAttributeLookup() { SalId = "TargetInNumeric", SalDescription = "Target in numeric" });
            ParametrsTypeList.Add(new SeempAttributeLookup() { SalId = "TargetInText", SalDescription = "Target in text" });

            PerformanceParametrsList = new SeempTargetDetailEditableCollection();
        }

        /// <summary>
        /// Requests only the TARGET_TYPE attribute list. On cancellation the exception is swallowed
        /// and ParametrsTypeList keeps its old value.
        /// </summary>
        private async Task GetSeempAttributeLookup(CancellationToken cancelToken)
        {
            AddIsBusy();

            try
            {
                IVesselSEEMPServiceCoreAPI seempTargetServiceCoreAPI = VMService.DataService.VesselSEEMPService;
                List<SeempAttrbuteLookupCode> seempAttrbuteList = new List<SeempAttrbuteLookupCode>();
                seempAttrbuteList.Add(SeempAttrbuteLookupCode.TARGET_TYPE);
                ParametrsTypeList = await seempTargetServiceCoreAPI.GetSeempAttributeLookup(seempAttrbuteList, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task CheckSeempExistByDate()
        {
            // Callers reach this only with SelectedYear set, so SelectedYear.Value is safe to read
            // below.
            var cancelToken = GetCurrentCancellationToken();
            AddIsBusy();

            try
            {
                IVesselSEEMPServiceCoreAPI seempTargetServiceCoreAPI = VMService.DataService.VesselSEEMPService;
                // Uses the same January 1 to December 31 range as FromDate and ToDate.
                IsSeempExist = await seempTargetServiceCoreAPI.CheckSeempExistByDate(new DateTime(SelectedYear.Value.Year, 1, 1), new DateTime(SelectedYear.Value.Year, 12, 31), cancelToken);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Runs after the busy indicator is released, so the alert is not shown behind it.
            if (IsSeempExist)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "You cannot update SEEMP maintainer as SEEMP records for selected year already exists. ");
            }
        }
        private async Task SaveSeempTarget()
        {
            UpdateResponse<List<SeempTargetDetail>> result = null;
            var cancelToken = GetCurrentCancellationToken();
            // Stamps every row with the selected year's range. Comment is kept only for rows of
            // the designed-value target type and is cleared on all others.
            PerformanceParametrsList.ToList().ForEach(y =>
            {
                y.StartDate = new DateTime(SelectedYear.Value.Year, 1, 1);
                y.EndDate = new DateTime(SelectedYear.Value.Year, 12, 31);
                y.Comment = y.TargetTypeId == EnumsHelper.GetKeyValue(SEEMPTargetType.DESIGNED_VALUE) ? y.Comment : null;
            });
            AddIsBusy();

            try
            {
                // The service receives each row's underlying Entity, not the editable wrapper.
                result = await VMService.DataService.VesselSEEMPService.SaveSeempTarget(PerformanceParametrsList.ToList().Select(x => x.Entity).ToList(), false, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Cancellation leaves result null, so a cancelled save also shows the failure alert.
            if (result != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Seemp target saved successfully.");
                // Listeners registered on the "SEEMPMaintainerRefresh" token receive the saved
                // year so they can reload.
                Messenger.Default.Send(SelectedYear, "SEEMPMaintainerRefresh");
                // The dirty flag is cleared before the screen is closed.
                ClearIsDirty();
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Seemp target saved failed.");
            }

        }

        private bool CanSave()
        {
            // Save is enabled when the view model itself is dirty or when any row is dirty.
            return IsDirty || (PerformanceParametrsList != null && PerformanceParametrsList.ToList().Any(x => x.IsDirty));
        }

        private void Save()
        {
            // Validate applies the blank-year rule first. The save then runs without being
            // awaited.
            if (Validate())
            {
                if (CheckForTargetValue())
                {
                    var task = SaveSeempTarget();
                }
            }
        }

        private bool CheckForTargetValue()
        {
            // With an empty collection the loop never runs, so this returns false with no alert
            // and nothing is saved.
            bool result = false;
            foreach (var item in PerformanceParametrsList.ToList().Select(x => x.CategoryName).Distinct())
            {
                // A category passes if at least one of its rows has IsTargetAvailble set. For
                // categories A and B, where only A has a target, the alert fires at B and false is
                // returned.
                result = PerformanceParametrsList.ToList().Where(x => x.CategoryName == item).ToList().Any(y => y.IsTargetAvailble);
                if (!result)
                {
                    VMService.DialogService.Alert("Add target for all parameter.");
                    break;
                }
            }
            return result;
        }
        #endregion

        #region override methods
        public override async Task RefreshAsync(object parameter)
        {
            // A non-null parameter means edit mode and carries the year as a DateTime?.
            IsEditMode = parameter != null;
            _isInitialLoad = true;

            // Each refresh creates a new collection. OnValueChanged links row edits to
            // SaveCommand's enabled state.
            PerformanceParametrsList = new SeempTargetDetailEditableCollection(NavigationContext, IsEditMode);
            PerformanceParametrsList.OnValueChanged = RaiseCommandChanges;
            Title = IsEditMode ? "Edit" : "Add";

            var cancelToken = GetCurrentCancellationToken();
            // Awaited before the year is set, so the lookup is loaded before the year's existence
            // check starts.
            await GetSeempAttributeLookup(cancelToken);

            if (IsEditMode)
            {
                // Runs the SelectedYear setter, which checks for existing records and refreshes
                // the rows while _isInitialLoad stops dirty marking.
                SelectedYear = (DateTime?)parameter;
            }
            _isInitialLoad = false;
        }

        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
                SaveCommand.RaiseCanExecuteChanged();
        }

        public override void Cleanup()
        {
            // Releases the row collection, the lookup list and the command before base cleanup, so
            // a later access to SaveCommand creates a new command.
            if (_performanceParametrsList != null)
            {
                _performanceParametrsList.Cleanup();
                _performanceParametrsList = null;
            }

            if (_parametrsTypeList != null)
            {
                _parametrsTypeList.Clear();
                _parametrsTypeList = null;
            }

            _saveCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
