/*
 * Loads the lineup candidates for one vessel and lineup, filters them by a sign-on window and by
 * reliever berths, and returns the chosen onsigners and offsigners through a callback.
 * RefreshAsync reads the navigation parameters and awaits GetCrewDetails, which fills the
 * unfiltered _localCrewDetailsList. It then turns the three-month flag on, so
 * FilterCrewDetailsList builds the bound CrewDetailsList. A property change on any loaded row
 * re-evaluates SelectCommand. Select looks up lineup details for the selected service ids, asks
 * for confirmation when any returned crew already has a lineup id, then invokes the callback and
 * closes.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using System.ComponentModel;
 

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    public class LineUpAddCrewViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Taken from the "SelectedOnsignerOffsigner" parameter and invoked once with the onsigner
        /// and offsigner detail lists, either of which may be null.
        /// </summary>
        private Action<dynamic, dynamic> _getOnsignerOffsigner;

        private string _vesselId;

        private string _lineupId;

        /// <summary>
        /// Rows from the last completed load; every filter pass rebuilds CrewDetailsList from this
        /// list, so loosening a filter brings rows back.
        /// </summary>
        private List<CrewDetailsForLineupResponseViewModel> _localCrewDetailsList;

        private List<CrewDetailsForLineupResponseViewModel> _crewDetailsList;

        /// <summary>
        /// Get or set CrewDetailsList
        /// </summary>
        public List<CrewDetailsForLineupResponseViewModel> CrewDetailsList
        {
            get { return _crewDetailsList; }
            set { Set(() => CrewDetailsList, ref _crewDetailsList, value); }
        }

        private bool _isThreeMonths;

        /// <summary>
        /// Get or set IsThreeMonths
        /// </summary>
        public bool IsThreeMonths
        {
            get { return _isThreeMonths; }
            set
            {
                // The three month flags act as one exclusive choice: turning a flag on clears the
                // other two and refilters, while turning a flag off does nothing, so some window
                // stays in force until another flag is chosen.
                if (Set(() => IsThreeMonths, ref _isThreeMonths, value))
                {
                    if (value)
                    {
                        // The other setters only refilter on true, so clearing them here does not
                        // refilter, and the single call below sees this flag as the active window.
                        IsSixMonths = IsNineMonths = false;
                        FilterCrewDetailsList();
                    }
                }
            }
        }

        private bool _isSixMonths;

        /// <summary>
        /// Get or set IsSixMonths
        /// </summary>
        public bool IsSixMonths
        {
            get { return _isSixMonths; }
            set
            {
                if (Set(() => IsSixMonths, ref _isSixMonths, value))
                {
                    if (value)
                    {
                        IsThreeMonths = IsNineMonths = false;
                        FilterCrewDetailsList();
                    }
                }
            }
        }

        private bool _isNineMonths;

        /// <summary>
        /// Get or set IsNineMonths
        /// </summary>
        public bool IsNineMonths
        {
            get { return _isNineMonths; }
            set
            {
                if (Set(() => IsNineMonths, ref _isNineMonths, value))
                {
                    if (value)
                    {
                        IsThreeMonths = IsSixMonths = false;
                        FilterCrewDetailsList();
                    }
                }
            }
        }

        private bool _filterBerthsWithReleiverOnly;

        /// <summary>
        /// Get or set FilterBerthsWithReleiverOnly
        /// </summary>
        public bool FilterBerthsWithReleiverOnly
        {
            get { return _filterBerthsWithReleiverOnly; }
            set
            {
                // Unlike the month flags, this refilters on both true and false.
                if (Set(() => FilterBerthsWithReleiverOnly, ref _filterBerthsWithReleiverOnly, value))
                {
                    FilterCrewDetailsList();
                }
            }
        }

        private bool _isVesselTypeCargo;

        /// <summary>
        /// Get or set IsVesselTypeCargo
        /// </summary>
        public bool IsVesselTypeCargo
        {
            get { return _isVesselTypeCargo; }
            set
            {
                // Only stored and notified; RefreshAsync derives it from the vessel gen type.
                Set(() => IsVesselTypeCargo, ref _isVesselTypeCargo, value);
            }
        }
        private RelayCommand _selectCommand;

        /// <summary>
        /// Get or set command
        /// </summary>
        public RelayCommand SelectCommand
        {
            get
            {
                // Created lazily; Cleanup nulls it, so a later access builds a new command.
                return _selectCommand
                    ?? (_selectCommand = new RelayCommand(Select, CanSelect));
            }
        }



        public LineUpAddCrewViewModel()
            : base("Add Crew", "Add Crew", null)
        {
            // Only in the designer, this navigates with sample vessel and lineup ids so the view
            // has data to show.
            if (IsInDesignMode)
            {
                Initialise();
                NavigateTo(new EvraTo.Framework.Common.Services.Default.NavigationInfo(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false), new Dictionary<string, object>
                {
                    { "VesselId", "GLAS000412" },
                    { "LineupId","GLAS000001" },
                    { "SelectedOnsignerOffsigner", null }
                });
            }
        }

        /// <summary>
        /// A row is kept when it has no onsigner crew id, or when its onsigner sign-on date is set
        /// and falls on or before today plus the chosen window; with relievers only, it also needs
        /// an onsigner service id. For example, with today 10 Jan and three months, the limit is 10
        /// Apr: a sign-on on 15 Apr is dropped, and an onsigner with no sign-on date is dropped.
        /// With no flag set the window is zero months, so only sign-ons up to today pass.
        /// </summary>
        private void FilterCrewDetailsList()
        {
            // With nothing loaded, CrewDetailsList keeps whatever it held before.
            if (_localCrewDetailsList != null && _localCrewDetailsList.Any())
            {
                DateTime currentDate = DateTime.Now.Date;

                // Calculate the maximum allowed date based on selected filter
                DateTime maxAllowedDate = currentDate.AddMonths(IsThreeMonths ? 3 : IsSixMonths ? 6 : IsNineMonths ? 9 : 0);

                // Perform filtering
                CrewDetailsList = _localCrewDetailsList
                    .Where(x => (string.IsNullOrWhiteSpace(x.OnsignerCrewId)
                        || (x.OnsignerCrewSignOn.HasValue && x.OnsignerCrewSignOn.Value <= maxAllowedDate))
                        && (!FilterBerthsWithReleiverOnly || !string.IsNullOrWhiteSpace(x.OnsignerServiceId)))
                    .ToList();
            }
        }


        /// <summary>
        /// Determines whether this instance can select.
        /// </summary>
        /// <returns></returns>
        private bool CanSelect() => CrewDetailsList != null && CrewDetailsList.Where(x => x.IsOnsignerCrewSelected || x.IsOffsignerCrewSelected).Any();

        /// <summary>
        /// Selects this instance.
        /// </summary>
        public async void Select()
        {

            // Takes the Entity of every row flagged for onsigning and, separately, for offsigning;
            // one row can feed both lists, and each list stays null when nothing is flagged.
            List<CrewDetailsForLineupResponse> onsigner = null, offsigner = null;
            List<LineupCrewDetail> onsignerDetails = null, offsignerDetails = null;

            if (CrewDetailsList != null && CrewDetailsList.Any(x => x.IsOnsignerCrewSelected))
                onsigner = CrewDetailsList.Where(x => x.IsOnsignerCrewSelected).Select(x => x.Entity).ToList();

            if (CrewDetailsList != null && CrewDetailsList.Any(x => x.IsOffsignerCrewSelected))
                offsigner = CrewDetailsList.Where(x => x.IsOffsignerCrewSelected).Select(x => x.Entity).ToList();

            // Onsigners are looked up by OnsignerServiceId and offsigners by OffsignerServiceId,
            // one after the other; a cancelled lookup leaves that side null.
            if (onsigner != null && onsigner.Any())
            {
                onsignerDetails = await GetOnsignersCrewDetails(onsigner.Select(x => x.OnsignerServiceId).ToList());
            }
            if (offsigner != null && offsigner.Any())
            {
                offsignerDetails = await GetOffsignersCrewDetails(offsigner.Select(x => x.OffsignerServiceId).ToList());
            }

            // Any returned detail with a non-blank LineupId marks a transfer, even one equal to
            // this lineup. SourceLineupId keeps only a differing id: with _lineupId "L1", a detail
            // on "L2" gets "L2", while one on "L1" or with a blank id gets null.
            bool isCrewTransfer = false;
            if (onsignerDetails != null && onsignerDetails.Any())
            {
                if (onsignerDetails.Any(x => !string.IsNullOrWhiteSpace(x.LineupId)))
                {
                    isCrewTransfer = true;
                }
                foreach (var item in onsignerDetails)
                {
                    item.SourceLineupId = !string.IsNullOrWhiteSpace(item.LineupId) && item.LineupId != _lineupId ? item.LineupId : null;
                }
            }
            if (offsignerDetails != null && offsignerDetails.Any())
            {
                if (offsignerDetails.Any(x => !string.IsNullOrWhiteSpace(x.LineupId)))
                {
                    isCrewTransfer = true;
                }
                foreach (var item in offsignerDetails)
                {
                    item.SourceLineupId = !string.IsNullOrWhiteSpace(item.LineupId) && item.LineupId != _lineupId ? item.LineupId : null;
                }
            }
            // Transfers wait for the user's confirmation; otherwise the lists go straight to the
            // callback.
            if (isCrewTransfer)
            {
                ConfirmAddCrewInLineup(onsignerDetails, offsignerDetails);
            }
            else
            {
                ProcessAddCrewInLineup(onsignerDetails, offsignerDetails);
            }
        }

        /// <summary>
        /// Keeps the busy count paired through finally and uses the token that GetCrewDetails last
        /// created; a cancellation returns null, and other exceptions propagate to Select.
        /// </summary>
        private async Task<List<LineupCrewDetail>> GetOnsignersCrewDetails(List<string> onsignerServiceIds)
        {
            AddIsBusy();
            List<LineupCrewDetail> crewListDetails = null;
            try
            {
                crewListDetails = await VMService.DataService.SSCrewingAPI.GetOnSignersAsync(new CrewSearchRequestForLineup()
                {
                    VesselId = _vesselId,
                    ServiceIds = onsignerServiceIds
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            return crewListDetails;
        }

        /// <summary>
        /// Same pattern as the onsigner lookup, but it calls GetOffSignersAsync.
        /// </summary>
        private async Task<List<LineupCrewDetail>> GetOffsignersCrewDetails(List<string> offsignerServiceIds)
        {
            AddIsBusy();
            List<LineupCrewDetail> crewListDetails = null;
            try
            {
                crewListDetails = await VMService.DataService.SSCrewingAPI.GetOffSignersAsync(new CrewSearchRequestForLineup()
                {
                    VesselId = _vesselId,
                    ServiceIds = offsignerServiceIds
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            return crewListDetails;
        }

        /// <summary>
        /// Only an explicit true continues; false or a null result sends nothing and leaves this
        /// view open.
        /// </summary>
        private void ConfirmAddCrewInLineup(List<LineupCrewDetail> onsigner, List<LineupCrewDetail> offsigner)
        {
            VMService.DialogService.Confirm("The selected crew is already assigned to a lineup. If you proceed, crew will be transferred. Would you like to continue?",
                result =>
                {
                    if (result.HasValue)
                    {
                        if (result.Value)
                        {
                            ProcessAddCrewInLineup(onsigner, offsigner);
                        }
                    }
                });
        }

        /// <summary>
        /// The callback runs before closing and depends on RefreshAsync having stored it.
        /// </summary>
        private void ProcessAddCrewInLineup(List<LineupCrewDetail> onsigner, List<LineupCrewDetail> offsigner)
        {
            _getOnsignerOffsigner(onsigner, offsigner);

            CloseAfterSave();
        }

        /// <summary>
        /// Replaces the current cancellation token before loading; the lookups in Select reuse that
        /// token. An empty result resets both lists. A non-empty result replaces only
        /// _localCrewDetailsList, and RefreshAsync's filter call rebuilds CrewDetailsList
        /// afterwards.
        /// </summary>
        public async Task GetCrewDetails(string vesselId, string lineupId)
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            List<CrewDetailsForLineupResponse> data = null;
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetCrewDetailsForLineup(vesselId, lineupId, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }

            // Cancelled results leave the previous _localCrewDetailsList in place.
            if (data != null && !data.Any())
            {
                _localCrewDetailsList = new List<CrewDetailsForLineupResponseViewModel>();
                CrewDetailsList = new List<CrewDetailsForLineupResponseViewModel>();
            }
            else if (data != null)
            {
                // Each response is wrapped with this view's navigation context, and each wrapper
                // is subscribed so that changes to its selection flags update SelectCommand.
                _localCrewDetailsList = new List<CrewDetailsForLineupResponseViewModel>(data.Select(x => new CrewDetailsForLineupResponseViewModel(x, NavigationContext)).ToList());

                _localCrewDetailsList.ForEach((crew) =>
               {
                   crew.PropertyChanged += OnCrewDetailPropertyChanged;
               });
            }
        }
        /// <summary>
        /// Any property change on any row, such as ticking a selection, re-queries CanSelect.
        /// </summary>
        private void OnCrewDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Raises the command changes.
        /// </summary>

        public override void RaiseCommandChanges()
        {
            // The local command is notified before the base class's commands.
            SelectCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Expects the keys VesselId, LineupId, SelectedOnsignerOffsigner and VesselGenType; the
        /// Dictionary indexer throws KeyNotFoundException if one is missing. A parameter that is
        /// not a dictionary is ignored.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            var parameters = parameter as Dictionary<string, object>;
            if (parameters != null)
            {
                _vesselId = parameters["VesselId"].ToString();
                _lineupId = parameters["LineupId"].ToString();
                _getOnsignerOffsigner = (Action<dynamic, dynamic>)parameters["SelectedOnsignerOffsigner"];
                var vesselGenType = parameters["VesselGenType"].ToString();
                // For example, "P" or "DO" mark the vessel as not cargo, and any other value, such
                // as "C", marks it as cargo; the comparison is case-sensitive.
                IsVesselTypeCargo = !(vesselGenType.Equals("P") || vesselGenType.Equals("DO")) ? true : false;

                // Crew is loaded only when both ids are non-blank; otherwise the filter below runs
                // on the previous rows, if any.
                if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_lineupId))
                {
                    await GetCrewDetails(_vesselId, _lineupId);
                }
                // Set after loading so that the three-month filter runs on the new data. If the
                // flag is already true, the setter does not refilter, so the filter runs here.
                bool wasThreeMonths = IsThreeMonths;
                IsThreeMonths = true;
                IsSixMonths = false;
                IsNineMonths = false;
                if (wasThreeMonths)
                {
                    FilterCrewDetailsList();
                }
            }
        }

        /// <summary>
        /// Cleanup
        /// </summary>
        public override void Cleanup()
        {
            // Both lists hold the same row objects in separate List instances, so each is cleared
            // and dropped; the callback and command references are released before the base
            // cleanup runs.
            if (CrewDetailsList != null)
            {
                CrewDetailsList.Clear();
                CrewDetailsList = null;
            }
            if (_localCrewDetailsList != null)
            {
                _localCrewDetailsList.Clear();
                _localCrewDetailsList = null;
            }
            _getOnsignerOffsigner = null;
            _selectCommand = null;
            base.Cleanup();
        }
    }
}
