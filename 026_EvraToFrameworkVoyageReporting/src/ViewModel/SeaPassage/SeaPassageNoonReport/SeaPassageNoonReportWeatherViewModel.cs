/*
 * Holds the weather section of a sea-passage noon report. It loads seven lookup lists concurrently
 * from the vessel service API, wraps an incoming NoonReportWeather record in a
 * NoonReportWeatherViewModel, and keeps that record's wind force code in step with the entered
 * wind speed. Callers fill the lists with BindLookupsAsync and supply the record through
 * SetChildOject. WindForceList must already be loaded for a wind speed change to find a matching
 * force; without it, the force is cleared. Cleanup releases the child view model and then the base
 * resources.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.SeaPassageNoonReport
{
    /// <summary>
    /// Serves as one child section of a noon report through INoonReportChild, exposing lookup lists
    /// and a single weather view model whose setters all go through the base Set helper.
    /// </summary>
    public class SeaPassageNoonReportWeatherViewModel : BaseViewModel, INoonReportChild
    {
        #region Members

        /// <summary>
        /// Each lookup list stays null until its fetch in BindLookupsAsync returns at least one
        /// item; a cancelled or empty fetch leaves the earlier value in place.
        /// </summary>
        private List<WindForce> _windForceList;
        private List<VesselDirection> _vesselDirectionList;
        private List<PitchAndRoll> _pitchAndRollList;
        private List<Lookup> _wavesList;
        private List<SwellLength> _swellLengthList;
        private List<SwellHeight> _swellHeightList;
        private List<Lookup> _barMomentList;
        /// <summary>
        /// Null until SetChildOject receives a NoonReportWeather or design-mode sample data is
        /// built, so ClearAllIsDirty and Cleanup check it before use.
        /// </summary>
        private NoonReportWeatherViewModel _noonReportWeather;
        /// <summary>
        /// Within this class it is assigned only by the design-time constructor.
        /// </summary>
        private VesselDirection _selectedWaveDirection;
        /// <summary>
        /// Defaults to false, which is also what the parameterless constructor leaves at runtime.
        /// </summary>
        private bool _canEditView = false;
        #endregion

        #region Properties


        public List<WindForce> WindForceList
        {
            get
            {
                return _windForceList;
            }
            set
            {
                Set(() => WindForceList, ref _windForceList, value);
            }
        }

        public List<VesselDirection> VesselDirectionList
        {
            get
            {
                return _vesselDirectionList;
            }
            set
            {
                Set(() => VesselDirectionList, ref _vesselDirectionList, value);
            }
        }

        public List<PitchAndRoll> PitchAndRollList
        {
            get
            {
                return _pitchAndRollList;
            }
            set
            {
                Set(() => PitchAndRollList, ref _pitchAndRollList, value);
            }
        }

        public List<Lookup> WavesList
        {
            get
            {
                return _wavesList;
            }
            set
            {
                Set(() => WavesList, ref _wavesList, value);
            }
        }


        public List<SwellLength> SwellLengthList
        {
            get
            {
                return _swellLengthList;
            }
            set
            {
                Set(() => SwellLengthList, ref _swellLengthList, value);
            }
        }

        public List<SwellHeight> SwellHeightList
        {
            get
            {
                return _swellHeightList;
            }
            set
            {
                Set(() => SwellHeightList, ref _swellHeightList, value);
            }
        }


        public List<Lookup> BarMomentList
        {
            get
            {
                return _barMomentList;
            }
            set
            {
                Set(() => BarMomentList, ref _barMomentList, value);
            }
        }


        public NoonReportWeatherViewModel NoonReportWeather
        {
            get
            {
                return _noonReportWeather;
            }
            set
            {
                Set(() => NoonReportWeather, ref _noonReportWeather, value);
            }
        }

        public VesselDirection SelectedWaveDirection
        {
            get
            {
                return _selectedWaveDirection;
            }
            set
            {
                Set(() => SelectedWaveDirection, ref _selectedWaveDirection, value);
            }
        }

        public bool CanEditView
        {
            get
            {
                return _canEditView;
            }
            set
            {
                Set(() => CanEditView, ref _canEditView, value);
            }
        }
        #endregion Properties

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="SeaPassageNoonReportWeatherViewModel"/> class.
        /// </summary>
        public SeaPassageNoonReportWeatherViewModel(INavigationContext context, bool canEditView)
            : base(context)
        {
            // Only the edit flag is stored here; lookups and the weather record arrive later
            // through BindLookupsAsync and SetChildOject.
            CanEditView = canEditView;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SeaPassageNoonReportWeatherViewModel"/> class.
        /// </summary>
        public SeaPassageNoonReportWeatherViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // Sample data is built only under the designer; at runtime this constructor leaves
            // every list and the weather view model null.
            if (IsInDesignMode)
            {
                CanEditView = true;
                NoonReportWeather = new NoonReportWeatherViewModel(NavigationContext);
                SelectedWaveDirection = new VesselDirection { Description = "06 PortBow" };
            }
        }
        #endregion
        #region Methods

        /// <summary>
        /// Runs all seven fetches at once and completes when the last one finishes. Each fetch
        /// swallows OperationCanceledException, so a cancelled token still yields a completed task
        /// with the lists unchanged. Any other exception from the API is not caught and faults the
        /// returned task.
        /// </summary>
        public Task BindLookupsAsync(CancellationToken token)
        {
            return Task.WhenAll(
                SetWindForceLookupAsync(token),
                SetDirectionLookupAsync(token),
                SetPitchAndRollLookupAsync(token),
                SetWavesListAsync(token),
                SetSwellLengthLookupAsync(token),
                SetGetSwellHeightListAsync(token),
                SetBarMovementLookupAsync(token));
        }

        /// <summary>
        /// Sets the child oject.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public void SetChildOject(object parameter, PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {
            // Only a NoonReportWeather parameter is handled; any other object leaves
            // NoonReportWeather as it was.
            switch (parameter)
            {
                case NoonReportWeather weather:
                    NoonReportWeather = new NoonReportWeatherViewModel(weather, NavigationContext, false);
                    // Subscribing here is what keeps WindForce derived from WindSpeed whenever the
                    // speed is edited.
                    NoonReportWeather.WindSpeedChanged += OnWindSpeedChanged;
                    break;
            }
        }

        /// <summary>
        /// Maps the sender's wind speed to a wind force id by finding the first lookup range that
        /// contains it, or clears the force when there is no speed or no match.
        /// </summary>
        private void OnWindSpeedChanged(object sender, EventArgs e)
        {
            // Example: with a row MinSpeed 11, MaxSpeed 16, Id 4, a speed of 12.5 satisfies both
            // bounds and sets WindForce to 4. Both bounds are inclusive, so a speed equal to one
            // row's MaxSpeed and the next row's MinSpeed takes whichever row comes first in the
            // list.
            if (sender is NoonReportWeatherViewModel noonWeather && noonWeather.WindSpeed!=null)
            {
                // Wind Force
                var windForsce = WindForceList?.FirstOrDefault(obj => obj.MaxSpeed >= (float)noonWeather.WindSpeed.Value 
                                                                                   && obj.MinSpeed<= (float)noonWeather.WindSpeed.Value);
                // No match also covers a WindForceList that has not loaded yet, because the
                // null-conditional lookup then returns null.
                if (windForsce!=null)
                {
                    noonWeather.WindForce = windForsce.Id;
                }
                else
                {
                    noonWeather.WindForce = null;
                }
            }
            else if (sender is NoonReportWeatherViewModel weather)
            {
                // Reached when WindSpeed is null, so an erased speed also erases the derived
                // force.
                weather.WindForce = null;
            }
        }

        /// <summary>
        ///Wind Force online Lookup
        /// </summary>        
        private async Task SetWindForceLookupAsync(CancellationToken token)
        {
            // Stays null if the call is cancelled, which skips the assignment below.
            var response = default(List<WindForce>);
            // AddIsBusy is paired with RemoveIsBusy in finally, so the busy marks stay balanced on
            // success, cancellation or error.
            this.AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetWindForceLookup(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                // The list is replaced with a new List built from the response rather than updated
                // in place, so the property setter sees a new instance.
                this.WindForceList = new List<WindForce>(response);
            }
        }

        /// <summary>
        /// Direction online Lookup
        /// </summary>        
        private async Task SetDirectionLookupAsync(CancellationToken token)
        {
            // Follows the same fetch pattern as the wind force lookup: busy mark, cancellation
            // swallowed, list replaced only on a non-empty result.
            var response = default(List<VesselDirection>);
            this.AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetDirectionLookup(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                // Holds the direction choices; the designer sample for SelectedWaveDirection is a
                // VesselDirection of the same type.
                this.VesselDirectionList = new List<VesselDirection>(response);
            }
        }

        /// <summary>
        /// Sets the pitch and roll lookup asynchronous.
        /// </summary>   
        private async Task SetPitchAndRollLookupAsync(CancellationToken token)
        {
            // Same pattern; the previous PitchAndRollList survives a cancelled or empty response.
            var response = default(List<PitchAndRoll>);
            this.AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPitchAndRollLookup(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                // Only a non-empty response replaces the list, so an empty server result never
                // clears choices that are already shown.
                this.PitchAndRollList = new List<PitchAndRoll>(response);
            }

        }


        /// <summary>
        /// Sets the wave position lookup asynchronous.
        /// </summary>        
        private async Task SetWavesListAsync(CancellationToken token)
        {
            // WavesList is filled from the wave position lookup, which returns plain Lookup items.
            var response = default(List<Lookup>);
            this.AddIsBusy();
            try
            {
                // A cancelled request leaves response null, so WavesList stays unchanged.
                response = await VMService.DataService.VesselServiceCoreAPI.GetWavePositionLookup(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                this.WavesList = new List<Lookup>(response);
            }
        }

        /// <summary>
        /// Sets the swell length lookup asynchronous.
        /// </summary>        
        private async Task SetSwellLengthLookupAsync(CancellationToken token)
        {
            // Same pattern for swell length values.
            var response = default(List<SwellLength>);
            this.AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSwellLengthLookup(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                // Replaced only when the server returned at least one swell length.
                this.SwellLengthList = new List<SwellLength>(response);
            }
        }

        /// <summary>
        /// Sets the swell height lookup asynchronous.
        /// </summary>        
        private async Task SetGetSwellHeightListAsync(CancellationToken token)
        {
            // Same pattern for swell height values.
            var response = default(List<SwellHeight>);
            this.AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSwellHeightLookup(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                // Replaced only when the server returned at least one swell height.
                this.SwellHeightList = new List<SwellHeight>(response);
            }
        }

        /// <summary>
        /// GetBarMovementLookups
        /// </summary>        
        private async Task SetBarMovementLookupAsync(CancellationToken token)
        {
            // BarMomentList is filled from GetBarMovementLookups, using the same busy and
            // cancellation handling as the other fetches.
            var response = default(List<Lookup>);
            this.AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetBarMovementLookups(token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }
            if (response != null && response.Any())
            {
                // An empty or cancelled response keeps the previous BarMomentList.
                this.BarMomentList = new List<Lookup>(response);
            }
        }

        /// <summary>
        /// Only the weather view model carries dirty state here, so this does nothing when no
        /// record has been bound yet.
        /// </summary>
        public void ClearAllIsDirty()
        {
            if (NoonReportWeather != null)
            {
                NoonReportWeather.ClearIsDirty();
            }
        }

        /// <summary>
        /// Cleans up the child first and then nulls it, so a later ClearAllIsDirty or a second
        /// Cleanup skips it, and the base class is cleaned up last.
        /// </summary>
        public override void Cleanup()
        {
            if (NoonReportWeather != null)
            {
                NoonReportWeather.Cleanup();
                NoonReportWeather = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
