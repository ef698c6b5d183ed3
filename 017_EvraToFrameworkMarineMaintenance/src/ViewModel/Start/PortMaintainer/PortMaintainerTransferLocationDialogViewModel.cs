/*
 * Moves a port to a new location through a dialog. RefreshAsync takes the port id and two
 * callbacks from the navigation parameter, then loads the country lookup and the current port
 * details in parallel before registering the field validations. Each edit to a New* field marks
 * the dialog dirty, which re-queries AddCommand. Add builds a new port details object from those
 * fields and passes it and the current port's entity to the callbacks, then clears dirty and
 * closes. Validate requires both the registered field rules and the current port's own validation
 * to pass.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using PortMaintainerContract = EvraTo.Contracts.Custom.Maintainer;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PortMaintainer
{
    public class PortMaintainerTransferLocationDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Caller-supplied callbacks. On Add the first receives the new location's entity and the
        /// second receives the current port's entity. Either may be null and is then skipped.
        /// </summary>
        public Action<PortMaintainerContract.PortDetails> NewPortTransferLocationDetails;
        public Action<PortMaintainerContract.PortDetails> OldPortTransferLocationDetails;

        /// <summary>
        /// Set only from the navigation parameter. A blank id skips the port lookup and leaves an
        /// empty PortDetail.
        /// </summary>
        private string _portId;
        private EvraTo.Framework.Common.Module.ViewModelBase.PortDetailsViewModel _portDetail;

        private List<Lookup> _flags;
        private List<string> _longitudeDirectionList;
        private List<string> _latitudeDirectionList;

        /// <summary>
        /// Written by the NewLocationSelectableStartdate getter on every read rather than by a
        /// setter.
        /// </summary>
        private DateTime? _newLocationSelectableStartdate;
        private DateTime? _newLocationStartDate;
        private DateTime? _newLocationEndDate;
        private string _newLocationUNLocode;
        private string _newLocationSelectedCountryCode;
        private decimal? _newLocationLatDegree;
        private string _newLocationLatIndicator;
        private decimal? _newLocationLatMin;
        private decimal? _newLocationLongDegree;
        private string _newLocationLongIndicator;
        private decimal? _newLocationLongMin;

        private RelayCommand _addCommand;

        public EvraTo.Framework.Common.Module.ViewModelBase.PortDetailsViewModel PortDetail
        {
            get { return _portDetail; }
            set { Set(() => PortDetail, ref _portDetail, value); }
        }

        /// <summary>
        /// These list setters call AddIsDirty whenever Set reports a change, so assigning them
        /// during RefreshAsync can already mark the dialog dirty and enable AddCommand before any
        /// user input.
        /// </summary>
        public List<Lookup> Flags
        {
            get { return _flags; }
            set { if (Set(() => Flags, ref _flags, value)) { AddIsDirty(); } }
        }

        public List<string> LongitudeDirectionList
        {
            get { return _longitudeDirectionList; }
            set { if (Set(() => LongitudeDirectionList, ref _longitudeDirectionList, value)) { AddIsDirty(); } }
        }

        public List<string> LatitudeDirectionList
        {
            get { return _latitudeDirectionList; }
            set { if (Set(() => LatitudeDirectionList, ref _latitudeDirectionList, value)) { AddIsDirty(); } }
        }

        /// <summary>
        /// Computed on each read as one day after the current port's start date; a start of 10 May
        /// gives 11 May. It is null when PortDetail or its StartDate is null. There is no setter,
        /// so no change notification comes from this property.
        /// </summary>
        public DateTime? NewLocationSelectableStartdate
        {
            get => _newLocationSelectableStartdate = PortDetail?.StartDate?.AddDays(1);

        }

        public DateTime? NewLocationStartDate
        {
            get { return _newLocationStartDate; }
            set { if (Set(() => NewLocationStartDate, ref _newLocationStartDate, value)) { AddIsDirty(); } }
        }
        public DateTime? NewLocationEndDate
        {
            get { return _newLocationEndDate; }
            set { if (Set(() => NewLocationEndDate, ref _newLocationEndDate, value)) { AddIsDirty(); } }
        }
        public string NewLocationUNLocode
        {
            get { return _newLocationUNLocode; }
            set { if (Set(() => NewLocationUNLocode, ref _newLocationUNLocode, value)) { AddIsDirty(); } }
        }
        public string NewLocationSelectedCountryCode
        {
            get { return _newLocationSelectedCountryCode; }
            set { if (Set(() => NewLocationSelectedCountryCode, ref _newLocationSelectedCountryCode, value)) { AddIsDirty(); } }
        }
        public decimal? NewLocationLatDegree
        {
            get { return _newLocationLatDegree; }
            set { if (Set(() => NewLocationLatDegree, ref _newLocationLatDegree, value)) { AddIsDirty(); } }
        }
        public string NewLocationLatIndicator
        {
            get { return _newLocationLatIndicator; }
            set { if (Set(() => NewLocationLatIndicator, ref _newLocationLatIndicator, value)) { AddIsDirty(); } }
        }
        public decimal? NewLocationLatMin
        {
            get { return _newLocationLatMin; }
            set { if (Set(() => NewLocationLatMin, ref _newLocationLatMin, value)) { AddIsDirty(); } }
        }
        public decimal? NewLocationLongDegree
        {
            get { return _newLocationLongDegree; }
            set { if (Set(() => NewLocationLongDegree, ref _newLocationLongDegree, value)) { AddIsDirty(); } }
        }
        public string NewLocationLongIndicator
        {
            get { return _newLocationLongIndicator; }
            set { if (Set(() => NewLocationLongIndicator, ref _newLocationLongIndicator, value)) { AddIsDirty(); } }
        }
        public decimal? NewLocationLongMin
        {
            get { return _newLocationLongMin; }
            set { if (Set(() => NewLocationLongMin, ref _newLocationLongMin, value)) { AddIsDirty(); } }
        }

        /// <summary>
        /// Created lazily once. RaiseCommandChanges re-queries its CanAdd predicate.
        /// </summary>
        public RelayCommand AddCommand
        {
            get
            {
                return _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd));
            }
        }

        public PortMaintainerTransferLocationDialogViewModel()
            : base("Transfer Location", "Transfer Location", null)
        {
        }

        public async override Task RefreshAsync(object parameter)
        {
            // Without a parameter of this type, _portId and both callbacks keep their previous
            // values, but the lists and lookups below are still reloaded.
            var navigationParameter = parameter as PortMaintainerNavigationParameter;
            if (navigationParameter != null)
            {
                _portId = navigationParameter.PrtId;
                NewPortTransferLocationDetails = navigationParameter.NewPortTransferLocationDetails;
                OldPortTransferLocationDetails = navigationParameter.OldPortTransferLocationDetails;
            }

            // Fixed choices for the direction pickers used by the Lat/Long indicator fields.
            LatitudeDirectionList = new List<string> { "N", "S" };
            LongitudeDirectionList = new List<string> { "E", "W" };

            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // Both loads share one token and run concurrently, and each pairs its own busy
            // markers. Validations are registered only after both have finished.
            await Task.WhenAll(
            GetCountriesForLookup(token),
            GetPortDetailsById(token));

            AddValidations();
        }

        /// <summary>
        /// CanAdd depends on IsDirty, so every dirty change must re-query AddCommand.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            RaiseCommandChanges();
            base.OnIsDirtyChanged();
        }

        public override void RaiseCommandChanges()
        {
            if (_addCommand != null)
            {
                _addCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// isValido is computed before base.Validate, so the port's own validation runs even when
        /// the field rules fail, and both sets of messages update. A null PortDetail counts as
        /// invalid.
        /// </summary>
        public override bool Validate()
        {
            bool isValido = PortDetail != null && PortDetail.Validate();
            return base.Validate() && isValido;
        }

        private async Task GetPortDetailsById(CancellationToken token)
        {
            AddIsBusy();

            PortMaintainerContract.PortDetails data = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_portId))
                {
                    data = await VMService.DataService.MaintainerService.
                    GetPortDetailsById(_portId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (data != null)
            {
                PortDetail = new EvraTo.Framework.Common.Module.ViewModelBase.PortDetailsViewModel(data, NavigationContext);
                // Requires an end date on the current port in its own validation, which Validate
                // includes. The new start date rule compares against that end date.
                PortDetail.IsEndDateMandatory = true;
            }
            else
            {
                // A blank id, a cancelled call or a null result still leaves a non-null, empty
                // PortDetail for Validate and Add to work on.
                PortDetail = new EvraTo.Framework.Common.Module.ViewModelBase.PortDetailsViewModel(NavigationContext);
            }
        }

        private async Task GetCountriesForLookup(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // The arguments are passed as empty filters with false. A cancellation leaves
                // Flags at its previous value.
                Flags = await VMService.DataService.SSSharedAPI.
             GetCountriesForLookup("", "", false, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
        }

        /// <summary>
        /// Add is enabled only once something has been marked dirty, not when validation passes;
        /// validity is checked inside Add.
        /// </summary>
        private bool CanAdd()
        {
            return IsDirty;
        }

        private void Add()
        {
            // A failed Validate leaves the dialog open with its messages and does nothing else.
            if (PortDetail != null && Validate())
            {
                // The new location is built as a view model so that its Entity can be handed to
                // the caller in the same contract type as the current port.
                var newPortTransferDetails = new EvraTo.Framework.Common.Module.ViewModelBase.PortDetailsViewModel(NavigationContext)
                {
                    StartDate = NewLocationStartDate,
                    EndDate = NewLocationEndDate,
                    UNLocode = NewLocationUNLocode,
                    CountryCode = NewLocationSelectedCountryCode,
                    LatDegree = NewLocationLatDegree,
                    LongDegree = NewLocationLongDegree,
                    LatIndicator = NewLocationLatIndicator,
                    LongIndicator = NewLocationLongIndicator,
                    LatMin = NewLocationLatMin,
                    LongMin = NewLocationLongMin
                };

                // The new location is reported before the old port.
                NewPortTransferLocationDetails?.Invoke(newPortTransferDetails.Entity);

                OldPortTransferLocationDetails?.Invoke(PortDetail.Entity);
                // Clear dirty to bypass unsaved data confirmation
                ClearIsDirty();
                // Closing happens after dirty is cleared, so no unsaved-changes prompt appears.
                CloseAfterSave();
            }
        }

        private void AddValidations()
        {
            // A blank start date is an error. Otherwise it is an error only when the current
            // port's end date is later than the new start. With a current end of 10 June, a new
            // start of 9 June fails and 10 June passes. A missing current end date passes here.
            AddPropertyValidation(() => NewLocationStartDate, () =>
                NewLocationStartDate != null
                    ? PortDetail != null
                          && PortDetail.EndDate != null
                          && PortDetail.EndDate.Value > NewLocationStartDate.Value 
                              ? "New Location Start Date cannot be less than Current Location End Date."
                              : string.Empty
                    : "Start Date cannot be blank."      
            );

            // Only checked when both dates are set, so the end date may be left empty. Equal dates
            // pass.
            AddPropertyValidation(() => NewLocationEndDate, () =>
                 NewLocationStartDate != null
                    && NewLocationEndDate != null
                    && NewLocationStartDate.Value > NewLocationEndDate.Value
                        ? "End date cannot be less than start date. "
                        : string.Empty
            );

            

            // The six coordinate rules only check presence; no range is enforced on degrees or
            // minutes, and the indicators are not checked against the N/S and E/W lists.
            AddPropertyValidation(() => NewLocationLongDegree, () =>
               !NewLocationLongDegree.HasValue
                   ? "Longitude Degrees can not be empty"
                   : string.Empty
           );

            AddPropertyValidation(() => NewLocationLongIndicator, () =>
               string.IsNullOrWhiteSpace(NewLocationLongIndicator)
                   ? "Longitude Direction can not be empty"
                   : string.Empty
           );

            AddPropertyValidation(() => NewLocationLongMin, () =>
               !NewLocationLongMin.HasValue
                   ? "Longitude Minutes can not be empty"
                   : string.Empty
           );

            AddPropertyValidation(() => NewLocationLatDegree, () =>
               !NewLocationLatDegree.HasValue
                   ? "Latitude Degrees can not be empty"
                   : string.Empty
           );

            AddPropertyValidation(() => NewLocationLatIndicator, () =>
               string.IsNullOrWhiteSpace(NewLocationLatIndicator)
                   ? "Latitude Direction can not be empty"
                   : string.Empty
           );

            AddPropertyValidation(() => NewLocationLatMin, () =>
              !NewLocationLatMin.HasValue
                  ? "Latitude Minutes can not be empty"
                  : string.Empty
          );
        }

        /// <summary>
        /// Drops the command, the lookup lists and the caller's callbacks so the dialog keeps no
        /// references to them. PortDetail is cleaned up before it is cleared, and the base cleanup
        /// runs last.
        /// </summary>
        public override void Cleanup()
        {
            _addCommand = null;

            if (_flags != null)
            {
                _flags = null;
            }
            if (_longitudeDirectionList != null)
            {
                _longitudeDirectionList = null;
            }
            if (_latitudeDirectionList != null)
            {
                _latitudeDirectionList = null;
            }
            if (NewPortTransferLocationDetails != null)
            {
                NewPortTransferLocationDetails = null;
            }
            if (OldPortTransferLocationDetails != null)
            {
                OldPortTransferLocationDetails = null;
            }

            if (PortDetail != null)
            {
                PortDetail.Cleanup();
                PortDetail = null;
            }

            base.Cleanup();
        }
    }
}
