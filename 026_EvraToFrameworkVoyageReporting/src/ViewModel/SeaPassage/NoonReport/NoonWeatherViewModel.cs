/*
 * Holds the weather section of a noon report: the wrapped weather record, seven lookup lists read
 * from the vessel service, and three mode flags fixed at construction. BindLookupsAsync starts all
 * seven loaders at once. Each loader marks the view busy, awaits its service call, ignores
 * cancellation, and publishes a new list only when the reply has items. SetChildOject wraps an
 * incoming weather record and subscribes to its wind speed changes, so the wind force is derived
 * from WindForceList. If WindForceList has not loaded when a speed changes, the derived wind force
 * is cleared to null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public class NoonWeatherViewModel : BaseViewModel, INoonReportChild
    {
        #region Variable(s)

        /// <summary>
        /// Used both as a bindable lookup and as the speed-to-force range table read by
        /// OnWindSpeedChanged.
        /// </summary>
        private List<WindForce> _windForceList;
        private List<VesselDirection> _vesselDirectionList;
        private List<PitchAndRoll> _pitchAndRollList;
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _wavesList;
        private List<SwellLength> _swellLengthList;
        private List<SwellHeight> _swellHeightList;
        private List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _barMomentList;
        /// <summary>
        /// Created by SetChildOject, or by the design-time constructor. OnWindSpeedChanged is
        /// attached to the instance that SetChildOject creates.
        /// </summary>
        private NoonReportWeatherViewModel _noonReportWeather;
        /// <summary>
        /// Within this class, only the design-time constructor assigns it; other changes come
        /// through the public setter.
        /// </summary>
        private VesselDirection _selectedWaveDirection;
        private bool _canEditView;
        private bool _isDailyEventReport;
        private bool _isSeaPassageBasicTemplate;

        #endregion Variable(s)

        #region Property(s)

        /// <summary>
        /// Gets or sets the wind force list.
        /// </summary>
        /// <value>
        /// The wind force list.
        /// </value>
        public List<WindForce> WindForceList
        {
            get
            {
                return _windForceList;
            }
            set
            {
                // The loader assigns a freshly built list, so the setter always gets a new
                // instance rather than a mutated old one.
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
                // Filled by SetDirectionLookupAsync. It stays null if that call is cancelled or
                // returns nothing.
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

        public List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> WavesList
        {
            get
            {
                return _wavesList;
            }
            set
            {
                // Filled from the wave position lookup by SetWavesListAsync.
                Set(() => WavesList, ref _wavesList, value);
            }
        }

        /// <summary>
        /// Gets or sets the swell length list.
        /// </summary>
        /// <value>
        /// The swell length list.
        /// </value>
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

        public List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> BarMomentList
        {
            get
            {
                return _barMomentList;
            }
            set
            {
                // Filled from the bar movement lookup by SetBarMovementLookupAsync.
                Set(() => BarMomentList, ref _barMomentList, value);
            }
        }

        /// <summary>
        /// Gets or sets the noon report weather.
        /// </summary>
        /// <value>
        /// The noon report weather.
        /// </value>
        public NoonReportWeatherViewModel NoonReportWeather
        {
            get
            {
                return _noonReportWeather;
            }
            set
            {
                // Replacing this value does not detach OnWindSpeedChanged from the previous
                // instance; only SetChildOject attaches it.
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
        /// <summary>
        /// Gets or sets a value indicating whether this instance can edit.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance can edit; otherwise, <c>false</c>.
        /// </value>
        public bool CanEditView
        {
            get
            {
                return _canEditView;
            }
            set
            {
                // Set once from the constructor argument; nothing in this class changes it
                // afterwards.
                Set(() => CanEditView, ref _canEditView, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is daily event report.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is daily event report; otherwise, <c>false</c>.
        /// </value>
        public bool IsDailyEventReport
        {
            get
            {
                return _isDailyEventReport;
            }
            set
            {
                Set(() => IsDailyEventReport, ref _isDailyEventReport, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance uses the sea passage basic template.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance uses the sea passage basic template; otherwise, <c>false</c>.
        /// </value>
        public bool IsSeaPassageBasicTemplate
        {
            get
            {
                return _isSeaPassageBasicTemplate;
            }
            set
            {
                Set(() => IsSeaPassageBasicTemplate, ref _isSeaPassageBasicTemplate, value);
            }
        }
        #endregion Property(s)

        #region Constructor(s)
        /// <summary>
        /// Initializes a new instance of the <see cref="NoonWeatherViewModel" /> class.
        /// </summary>
        /// <param name="context">The context.</param>
        public NoonWeatherViewModel(INavigationContext context, bool canEditView, bool isDailyEventReport, bool isSeaPassageBasicTemplate)
            : base(context)
        {
            // The three flags are copied before any lookup or child record exists, so they are
            // already set when the view first binds.
            CanEditView = canEditView;
            IsDailyEventReport = isDailyEventReport;
            IsSeaPassageBasicTemplate = isSeaPassageBasicTemplate;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NoonWeatherViewModel" /> class.
        /// </summary>
        public NoonWeatherViewModel()
            : base(NavigationContext.DesignContext())
        {
            // Guarded so that the parameterless constructor only seeds sample data for a designer.
            // When used at runtime it leaves NoonReportWeather null and CanEditView false.
            if (IsInDesignMode)
            {
                CanEditView = true;
                NoonReportWeather = new NoonReportWeatherViewModel(NavigationContext);
                // Sample value that lets the wave direction field show text at design time.
                SelectedWaveDirection = new VesselDirection() {  Description = "06 PortBow" };
            }
        }
        #endregion Constructor(s)

        #region Method(s)

        /// <summary>
        /// Binds the lookups asynchronous.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        public Task BindLookupsAsync(CancellationToken token)
        {
            // The loaders run concurrently and may finish in any order. Each one swallows
            // OperationCanceledException, so cancelling does not fault the combined task. Any
            // other exception from a service call surfaces through the returned task after that
            // loader has released its busy mark.
            return Task.WhenAll(SetWindForceLookupAsync(token), SetDirectionLookupAsync(token), SetPitchAndRollLookupAsync(token),
                SetWavesListAsync(token), SetSwellLengthLookupAsync(token), SetGetSwellHeightListAsync(token), SetBarMovementLookupAsync(token));
        }

        /// <summary>
        /// Sets the child oject.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <param name="previousSeaPassageDetails">The previous sea passage details.</param>
        /// <param name="isNrsMode">if set to <c>true</c> [is nrs mode].</param>
        public void SetChildOject(object parameter, PreviousSeaPassageDetails previousSeaPassageDetails, bool isNrsMode)
        {
            // Any parameter that is not a NoonReportWeather, including null, leaves the current
            // NoonReportWeather and its subscription untouched.
            var noonWeather = parameter as NoonReportWeather;
            if (noonWeather != null)
            {
                // Wraps the data record in a view model bound to this navigation context.
                NoonReportWeather = new NoonReportWeatherViewModel(noonWeather, NavigationContext, false);
                // Subscribed after construction, so a WindSpeedChanged raised during construction
                // does not reach the handler.
                NoonReportWeather.WindSpeedChanged += OnWindSpeedChanged;
            }
        }
        #region Events
        private void OnWindSpeedChanged(object sender, EventArgs e)
        {
            // The handler reads the sender rather than NoonReportWeather. It therefore updates
            // whichever weather view model raised the event.
            var noonWeather = sender as NoonReportWeatherViewModel;
            if (noonWeather != null && noonWeather.WindSpeed.HasValue)
            {
                // Both range bounds are inclusive, and the first matching entry in list order
                // wins. Example: with entries 0–10 and 10–20, a speed of 10 maps to the first
                // entry's Id. A speed of 12.5 maps to the second. A speed of 25, or a speed
                // falling in a gap between ranges, gives null.
                var windForceObject = WindForceList != null
                    ? WindForceList.FirstOrDefault(obj => obj.MaxSpeed >= (float)noonWeather.WindSpeed.Value && obj.MinSpeed <= (float)noonWeather.WindSpeed.Value)
                    : null;
                if (windForceObject != null)
                {
                    noonWeather.WindForce = windForceObject.Id;
                }
                else
                {
                    // No range matched, or the lookup has not loaded, so the earlier force is
                    // cleared instead of being left stale.
                    noonWeather.WindForce = null;
                }
            }
            else if (noonWeather != null)
            {
                noonWeather.WindForce = null;
            }
        }
        #endregion
        /// <summary>
        /// Sets the wind force lookup asynchronous.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task SetWindForceLookupAsync(CancellationToken token)
        {
            List<WindForce> response = null;
            // The busy mark is added before the call and removed in finally. This keeps the count
            // balanced whether the call succeeds, is cancelled, or throws.
            AddIsBusy();
            try
            {
                // If cancelled, response stays null and the current list is kept. Other exceptions
                // escape after finally runs.
                response = await VMService.DataService.VesselServiceCoreAPI.GetWindForceLookup(token);
            }
            catch (OperationCanceledException)
            {
                //igonre exception
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty reply keeps the previous list instead of blanking the lookup. A
            // non-empty reply is copied into a new list before it is published.
            if (response != null && response.Any())
            {
                WindForceList = new List<WindForce>(response);
            }
        }

        /// <summary>
        /// Sets the direction lookup asynchronous.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task SetDirectionLookupAsync(CancellationToken token)
        {
            List<VesselDirection> response = null;
            // Follows the same busy, cancellation and empty-reply rules as
            // SetWindForceLookupAsync.
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetDirectionLookup(token);
            }
            catch (OperationCanceledException)
            {
                //igonre exception
            }
            finally
            {
                RemoveIsBusy();
            }

            // Directions are replaced only when the service returns at least one entry.
            if (response != null && response.Any())
            {
                VesselDirectionList = new List<VesselDirection>(response);
            }
        }

        /// <summary>
        /// Sets the pitch and roll lookup asynchronous.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task SetPitchAndRollLookupAsync(CancellationToken token)
        {
            List<PitchAndRoll> response = null;
            // Follows the same busy pairing and cancellation handling as the other loaders.
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPitchAndRollLookup(token);
            }
            catch (OperationCanceledException)
            {
                //igonre exception
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or empty reply leaves PitchAndRollList as it was.
            if (response != null && response.Any())
            {
                PitchAndRollList = new List<PitchAndRoll>(response);
            }
        }

        /// <summary>
        /// Sets the waves list asynchronous.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task SetWavesListAsync(CancellationToken token)
        {
            List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> response = null;
            AddIsBusy();
            try
            {
                // Wave position lookups use the shared Lookup type rather than a dedicated
                // contract class.
                response = await VMService.DataService.VesselServiceCoreAPI.GetWavePositionLookup(token);
            }
            catch (OperationCanceledException)
            {
                //igonre exception
            }
            finally
            {
                RemoveIsBusy();
            }

            // WavesList changes only on a non-empty reply.
            if (response != null && response.Any())
            {
                WavesList = new List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>(response);
            }
        }

        /// <summary>
        /// Sets the swell length lookup asynchronous.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task SetSwellLengthLookupAsync(CancellationToken token)
        {
            List<SwellLength> response = null;
            // Follows the same busy pairing and cancellation handling as the other loaders.
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSwellLengthLookup(token);
            }
            catch (OperationCanceledException)
            {
                //igonre exception
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or empty reply leaves SwellLengthList unchanged.
            if (response != null && response.Any())
            {
                SwellLengthList = new List<SwellLength>(response);
            }
        }

        /// <summary>
        /// Sets the get swell height list asynchronous.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task SetGetSwellHeightListAsync(CancellationToken token)
        {
            List<SwellHeight> response = null;
            // Follows the same busy pairing and cancellation handling as the other loaders.
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetSwellHeightLookup(token);
            }
            catch (OperationCanceledException)
            {
                //igonre exception
            }
            finally
            {
                RemoveIsBusy();
            }

            // SwellHeightList is replaced only when heights come back.
            if (response != null && response.Any())
            {
                SwellHeightList = new List<SwellHeight>(response);
            }
        }

        private async Task SetBarMovementLookupAsync(CancellationToken token)
        {
            List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> response = null;
            // Follows the same busy pairing and cancellation handling as the other loaders.
            AddIsBusy();
            try
            {
                // The bar movement lookup fills the property named BarMomentList.
                response = await VMService.DataService.VesselServiceCoreAPI.GetBarMovementLookups(token);
            }
            catch (OperationCanceledException)
            {
                //igonre exception
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or empty reply leaves BarMomentList unchanged.
            if (response != null && response.Any())
            {
                BarMomentList = new List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>(response);
            }
        }
        /// <summary>
        /// Clears all is dirty.
        /// </summary>
        public void ClearAllIsDirty()
        {
            // Does nothing before SetChildOject has supplied a record. Otherwise it delegates to
            // the child, which holds the only edit state here.
            if(NoonReportWeather != null)
            {
                NoonReportWeather.ClearIsDirty();
            }
        }
        /// <summary>
        /// Cleanup method.
        /// </summary>
        public override void Cleanup()
        {
            // The child is cleaned up and released before the base cleanup runs. Setting it to
            // null makes a second Cleanup or ClearAllIsDirty call a no-op for the child.
            if (NoonReportWeather != null)
            {
                NoonReportWeather.Cleanup();
                NoonReportWeather = null;
            }
            // Base cleanup runs last, after the child no longer needs this view model's context.
            base.Cleanup();
        }
        #endregion Method(s)
    }
}
