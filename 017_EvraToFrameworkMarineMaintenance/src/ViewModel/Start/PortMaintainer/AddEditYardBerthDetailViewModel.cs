/*
 * Backs a form that adds or edits one dry or wet berth entry for a port yard. RefreshAsync loads
 * the berth and dry-dock type lookups and the mass and length units. It then reads a
 * MarineMaintenanceParameter to take the port, a callback and the berth to edit, and copies that
 * berth into a new YardBerthDetailViewModel so the form works on a separate instance. Picking a
 * berth or dry-dock type writes that item's id and name into the working berth. The add command
 * validates the working berth, passes its entity to the callback and closes the view, and Cleanup
 * releases the held lists and references.
 */
namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PortMaintainer
{
    using GalaSoft.MvvmLight.Command;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Module.ViewModel.Port;
    using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Model.Port;

    /// <summary>
    /// DryBerth/WetBerth ViewModel.
    /// Maintenance Port Drybert/Wetberth add and edit ViewModel
    /// </summary>
    public class AddEditYardBerthDetailViewModel : BaseNavigationViewModel
    {
        #region Private Members

        /// <summary>
        /// Taken from the parameter's SharedObject in ExtractParameter and released in Cleanup.
        /// </summary>
        private PortDetailsViewModel _portDetail;
        private List<VesselAttributeLookupResponse> _berthTypeList;
        private VesselAttributeLookupResponse _selectedBerthType;
        private List<VesselAttributeLookupResponse> _drydockTypeList;
        private VesselAttributeLookupResponse _selectedDryDockType;
        private YardBerthDetailViewModel _berthDetail;
        private List<UnitOfMeasureResponse> _massUnit;
        private List<UnitOfMeasureResponse> _mesuareList;
        private string _saveBtnText;
        private RelayCommand _addYardBerthCommand;
        /// <summary>
        /// Receives the edited entity when the add command succeeds; if it is null, a successful
        /// save just closes the view.
        /// </summary>
        private Action<YardBerthDetail> OnAddAction { get; set; }

        #endregion

        #region Public Properties

        public PortDetailsViewModel PortDetail
        {
            get { return _portDetail; }
            set { Set(() => PortDetail, ref _portDetail, value); }
        }

        public List<VesselAttributeLookupResponse> BerthTypeList
        {
            get { return _berthTypeList; }
            set { Set(() => BerthTypeList, ref _berthTypeList, value); }
        }

        public VesselAttributeLookupResponse SelectedBerthType
        {
            get { return _selectedBerthType; }
            set
            {
                // Set returns true only when the value actually changes, so reselecting the same
                // item does not rewrite the berth.
                if (Set(() => SelectedBerthType, ref _selectedBerthType, value))
                {
                    // Null Check for BerthDetail
                    if (BerthDetail != null)
                    {
                        // Update the VlkIdBerthType with the selected berth type's VlkId
                        BerthDetail.VlkIdBerthType = SelectedBerthType?.VlkId;
                        // The name is copied along with the id so the two stay in step; a null
                        // selection clears both fields.
                        BerthDetail.BerthTypeName = SelectedBerthType?.Name;
                    }
                }
            }
        }

        public List<VesselAttributeLookupResponse> DryDockTypeList
        {
            get { return _drydockTypeList; }
            set
            {
                if (Set(() => DryDockTypeList, ref _drydockTypeList, value))
                {

                }
            }
        }

        public VesselAttributeLookupResponse SelectedDryDockType
        {
            get { return _selectedDryDockType; }
            set
            {
                if (Set(() => SelectedDryDockType, ref _selectedDryDockType, value))
                {
                    // Null Check for BerthDetail
                    if (BerthDetail != null)
                    {
                        // Update the VlkIdDryDockType with the selected dry dock type's VlkId
                        BerthDetail.VlkIdDryDockType = SelectedDryDockType?.VlkId;
                        // As with the berth type, a null selection clears both the dry-dock id and
                        // the name on the berth.
                        BerthDetail.DryDockTypeName = SelectedDryDockType?.Name;
                    }
                }
            }

        }

        public YardBerthDetailViewModel BerthDetail
        {
            get { return _berthDetail; }
            set { Set(() => BerthDetail, ref _berthDetail, value); }
        }

        public List<UnitOfMeasureResponse> MassUnit
        {
            get { return _massUnit; }
            set { Set(() => MassUnit, ref _massUnit, value); }
        }

        public List<UnitOfMeasureResponse> MeasureList
        {
            get { return _mesuareList; }
            set { Set(() => MeasureList, ref _mesuareList, value); }
        }

        public string SaveBtnText
        {
            get { return _saveBtnText; }
            set { Set(() => SaveBtnText, ref _saveBtnText, value); }
        }

        public RelayCommand AddYardBerthCommand
        {
            get
            {
                // Created lazily on first read, which is why RaiseCommandChanges must tolerate a
                // null field.
                return _addYardBerthCommand ?? (_addYardBerthCommand = new RelayCommand(AddYardBerth, CanAddYardBerth));
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// The same text is passed for both title arguments; SetTitle later replaces Title with the
        /// add or edit wording.
        /// </summary>
        public AddEditYardBerthDetailViewModel() : base("Dry Berths & Wet Berth Capacity", "Dry Berths & Wet Berth Capacity", null)
        {

        }

        #endregion Constructor

        #region Interface Implementation

        public override async Task RefreshAsync(object parameter)
        {
            // Both loads share this one token.
            var token = GetCurrentCancellationToken();

            // The lookups and units must be loaded before ExtractParameter, because
            // SetDropdownValue matches the berth's stored ids against these lists; if the order
            // were reversed, the dropdowns would find nothing to select.
            await GetVesselAttributeLookup(token);
            await GetUnitOfMeasure(token);
            ExtractParameter(parameter);
            if (BerthDetail != null)
            {
                // Runs after the berth has been built and the dropdown setters have written into
                // it, so those writes happen before this call.
                BerthDetail.SetStartMarkDirty();
            }
        }

        /// <summary>
        /// The method which helps to extract the parameters passed.
        /// </summary>
        /// <param name="parameter">The parameter passed.</param>
        private void ExtractParameter(object parameter)
        {
            // Any other parameter, including null, leaves BerthDetail unset, so CanAddYardBerth
            // returns false.
            if (parameter is MarineMaintenanceParameter args)
            {
                PortDetail = (PortDetailsViewModel)args.SharedObject;
                OnAddAction = (Action<YardBerthDetail>)args.OnAddAction;
                // The order matters: the berth must exist before the dropdown setters write into
                // it, and SetTitle reads the berth's YbdId.
                SetBerthDetail(args.BerthDetail);
                SetDropdownValue();
                SetTitle();
            }
        }

        /// <summary>
        /// Sets the title.
        /// </summary>
        private void SetTitle()
        {
            // A blank or whitespace YbdId marks a new berth; for example, YbdId "" gives the add
            // title and "Add" on the button.
            if (BerthDetail != null && !string.IsNullOrWhiteSpace(BerthDetail.YbdId))
            {
                Title = "Edit Dry Berths & Wet Berth Capacity";
                SaveBtnText = "Save";
            }
            else
            {
                Title = "Add Dry Berths & Wet Berth Capacity";
                SaveBtnText = "Add";
            }
        }


        private void SetDropdownValue()
        {
            // A selection is made only when the berth holds an id and the list has items. If no
            // item matches, FirstOrDefault returns null; when the selection is already null the
            // setter sees no change, so the berth keeps its stored id and name.
            if (BerthDetail != null && !string.IsNullOrWhiteSpace(BerthDetail.VlkIdBerthType) && BerthTypeList != null && BerthTypeList.Any())
            {
                SelectedBerthType = BerthTypeList.FirstOrDefault(x => x.VlkId == BerthDetail.VlkIdBerthType);
            }
            if (BerthDetail != null && !string.IsNullOrWhiteSpace(BerthDetail.VlkIdDryDockType) && DryDockTypeList != null && DryDockTypeList.Any())
            {
                SelectedDryDockType = DryDockTypeList.FirstOrDefault(x => x.VlkId == BerthDetail.VlkIdDryDockType);
            }
        }

        /// <summary>
        /// The method helps to set the berth detail.
        /// </summary>
        /// <param name="berthDetail">The berth detail.</param>
        private void SetBerthDetail(YardBerthDetail berthDetail)
        {
            // A null berth means add mode, which starts from an empty entity.
            if (berthDetail == null)
            {
                BerthDetail = new YardBerthDetailViewModel(new YardBerthDetail(), NavigationContext);
            }
            else
            {
                // Copies each field into a new entity so edits stay off the caller's instance
                // until the callback runs; a property not listed here is not carried into the
                // copy.
                BerthDetail = new YardBerthDetailViewModel(new YardBerthDetail()
                {
                    YbdId = berthDetail.YbdId,
                    YrdId = berthDetail.YrdId,
                    CpoId = berthDetail.CpoId,
                    VlkIdBerthType = berthDetail.VlkIdBerthType,
                    BerthTypeName = berthDetail.BerthTypeName,
                    VlkIdDryDockType = berthDetail.VlkIdDryDockType,
                    DryDockTypeName = berthDetail.DryDockTypeName,
                    YbdBerthName = berthDetail.YbdBerthName,
                    YbdLength = berthDetail.YbdLength,
                    YbdLengthUnit = berthDetail.YbdLengthUnit,
                    YbdWidth = berthDetail.YbdWidth,
                    YbdWidthUnit = berthDetail.YbdWidthUnit,
                    YbdLiftingCapacity = berthDetail.YbdLiftingCapacity,
                    YbdLiftingCapacityUnit = berthDetail.YbdLiftingCapacityUnit,
                    YbdMaxAllowedDraft = berthDetail.YbdMaxAllowedDraft,
                    YbdMaxAllowedDraftUnit = berthDetail.YbdMaxAllowedDraftUnit,
                    YbdNoOfCranes = berthDetail.YbdNoOfCranes,
                    YbdCranesCapacity = berthDetail.YbdCranesCapacity,
                    YbdComment = berthDetail.YbdComment,
                    YbdDeleted = berthDetail.YbdDeleted,
                }, NavigationContext);
            }
            if (BerthDetail != null)
            {
                // Any value change in the berth re-evaluates whether the add command is enabled.
                BerthDetail.OnValueChange = RaiseCommandChanges;
            }
        }

        /// <summary>
        /// The method helps to retrieve the vessel attributes.
        /// </summary>
        /// <param name="token">The cancellation token.</param>
        /// <returns>The task.</returns>
        private async Task GetVesselAttributeLookup(CancellationToken token)
        {
            // Adding Busy status
            AddIsBusy();
            // Stays null if the call throws, so the lists keep their previous values, which are
            // null on a first load.
            List<VesselAttributeLookupResponse> response = null;

            // Exceptions are swallowed, and the finally block pairs RemoveIsBusy with the
            // AddIsBusy above so the busy state is cleared even when the call fails.
            try
            {
                // The enum type names serve as lookup codes, and the response is split back into
                // two lists by comparing LookupCode against the same names.
                var enumList = new List<string> {
                    nameof(EvraTo.DataServices.Shared.Enumerations.Common.YardBerthType),
                    nameof(EvraTo.DataServices.Shared.Enumerations.Common.YardDrydockType)
                };
                response = await VMService.DataService.SSMarineAPI.GetVesselAttributeLookup(enumList, token);
            }
            catch
            {
                // Supress the Exception
            }

            finally
            {
                // Removing Busy status
                RemoveIsBusy();
            }

            // Bind Data to UI
            if (response != null && response.Any())
            {
                // An entry with any other LookupCode goes into neither list, and an empty response
                // leaves both lists untouched.
                BerthTypeList = response.Where(x => x.LookupCode == nameof(EvraTo.DataServices.Shared.Enumerations.Common.YardBerthType)).ToList();
                DryDockTypeList = response.Where(x => x.LookupCode == nameof(EvraTo.DataServices.Shared.Enumerations.Common.YardDrydockType)).ToList();
            }
        }

        private async System.Threading.Tasks.Task GetUnitOfMeasure(CancellationToken token)
        {
            // Adding Busy status
            AddIsBusy();

            List<UnitOfMeasureResponse> response = null;
            try
            {
                // Requests mass and length units flagged for shipyard use in a single call.
                var request = new UnitOfMeasureRequest() { UOMClassificationList = new List<string> { EnumsHelper.GetKeyValue(UOMClassification.Mass), EnumsHelper.GetKeyValue(UOMClassification.Length) }, UomUseForShipYard = true };
                response = await VMService.DataService.MaintainerService.GetUnitOfMeasure(request, token);
            }
            catch
            {
                // Supress the Exception
            }
            finally
            {
                // Removing Busy status
                RemoveIsBusy();
            }

            // Bind Data to UI
            if (response != null && response.Any())
            {
                // Each list is replaced only when the response holds at least one unit of that
                // class, so a response with only length units leaves MassUnit as it was.
                if (response.Any(x => x.UomClassification == EnumsHelper.GetKeyValue(UOMClassification.Mass)))
                {
                    MassUnit = new List<UnitOfMeasureResponse>(response.Where(x => x.UomClassification == EnumsHelper.GetKeyValue(UOMClassification.Mass)));
                }

                if (response.Any(x => x.UomClassification == EnumsHelper.GetKeyValue(UOMClassification.Length)))
                {
                    MeasureList = new List<UnitOfMeasureResponse>(response.Where(x => x.UomClassification == EnumsHelper.GetKeyValue(UOMClassification.Length)));
                }
            }
        }

        /// <summary>
        /// Assigned as the berth's OnValueChange callback in SetBerthDetail.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Does nothing until a binding has read AddYardBerthCommand and created it.
            _addYardBerthCommand?.RaiseCanExecuteChanged();
        }

        private bool CanAddYardBerth()
        {
            // Enabled whenever a working berth exists; field validation happens in AddYardBerth,
            // not here.
            return _berthDetail != null;
        }

        private void AddYardBerth()
        {
            // If validation fails, the view stays open and the callback is not called.
            if (_berthDetail != null && _berthDetail.Validate())
            {
                // The caller receives the copy's entity, not the object it originally passed in.
                OnAddAction?.Invoke(_berthDetail.Entity);
                // The view closes only after the callback has returned.
                CloseAfterSave();
            }
        }


        /// <summary>
        /// Drops the callback, the lookups and the working berth so the view model holds no
        /// references after it closes.
        /// </summary>
        public override void Cleanup()
        {
            if (OnAddAction != null)
            {
                this.OnAddAction = null;
            }

            if (_portDetail != null)
            {
                _portDetail = null;
            }

            if (_berthTypeList != null)
            {
                // The list is emptied before the reference is dropped.
                _berthTypeList.Clear();
                _berthTypeList = null;
            }

            if (_selectedBerthType != null)
            {
                _selectedBerthType = null;
            }

            if (_drydockTypeList != null)
            {
                _drydockTypeList.Clear();
                _drydockTypeList = null;
            }

            // Unlike the other fields, this value is cleared through the property setter, which
            // raises a change notification. Because _berthDetail is still set at this point, the
            // setter also nulls VlkIdDryDockType and DryDockTypeName on the berth before it is
            // cleaned up.
            if (SelectedDryDockType != null)
            {
                SelectedDryDockType = null;
            }

            if (_berthDetail != null)
            {
                // The berth view model gets its own Cleanup before the reference is dropped.
                _berthDetail.Cleanup();
                _berthDetail = null;
            }

            if (_massUnit != null)
            {
                _massUnit.Clear();
                _massUnit = null;
            }

            if (_mesuareList != null)
            {
                _mesuareList.Clear();
                _mesuareList = null;
            }

            if (_addYardBerthCommand != null)
            {
                _addYardBerthCommand = null;
            }

            // Base cleanup runs last, after every field of this class has been released.
            base.Cleanup();
        }
        #endregion Interface Implementation
    }
}
