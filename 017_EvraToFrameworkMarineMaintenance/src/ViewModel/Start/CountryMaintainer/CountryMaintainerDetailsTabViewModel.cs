/*
 * Drives the details tab of a country record. The constructor stores a shared
 * CountryDetailViewModel, marks the tab as a new country when that detail has no id, and
 * subscribes to its PropertyChanged so that every edit raises ExternalChanges to the owner.
 * Refresh sets the save and cancel visibility from IsViewMode and starts loading the
 * active-country lookup in the background under a fresh cancellation token. Validate and
 * IsTabDirty combine this tab's own state with the detail's, and Cleanup unsubscribes before
 * tearing the detail down. The parameterless constructor supplies sample data for the designer
 * only.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CountryMaintainer
{
    public class CountryMaintainerDetailsTabViewModel : TabItemViewModel<string>
    {
        #region Fields

        private CountryDetailViewModel _countryDetail;
        private List<Lookup> _continents;
        private List<Lookup> _worldRegions;

        private bool _isViewMode;
        /// <summary>
        /// Raised for every property change on CountryDetail; null means no listener.
        /// </summary>
        public Action ExternalChanges;
        private bool _isSaveAndCancelVisible;
        private bool _isNewCountry;
        private List<Lookup> _countryList;
        private Lookup _selectedCountry;

        #endregion

        #region Properties

        public CountryDetailViewModel CountryDetail
        {
            get
            {
                return _countryDetail;
            }
            set
            {
                Set(() => CountryDetail, ref _countryDetail, value);
            }
        }
        public List<Lookup> Continents
        {
            get
            {
                return _continents;
            }
            set
            {
                Set(() => Continents, ref _continents, value);
            }
        }
        public List<Lookup> WorldRegions
        {
            get
            {
                return _worldRegions;
            }
            set
            {
                Set(() => WorldRegions, ref _worldRegions, value);
            }
        }
        public bool IsViewMode
        {
            get
            {
                return _isViewMode;
            }
            set
            {
                Set(() => IsViewMode, ref _isViewMode, value);
            }
        }
        public bool IsSaveAndCancelVisible
        {
            get
            {
                return _isSaveAndCancelVisible;
            }
            set
            {
                Set(() => IsSaveAndCancelVisible, ref _isSaveAndCancelVisible, value);
            }
        }
        public bool IsNewCountry
        {
            get
            {
                return _isNewCountry;
            }
            set
            {
                Set(() => IsNewCountry, ref _isNewCountry, value);
            }
        }
        /// <summary>
        /// Filled asynchronously by GetCountryList with active countries only. It stays null until
        /// the first load completes and keeps its old value if a load is cancelled.
        /// </summary>
        public List<Lookup> CountryList
        {
            get
            {
                return _countryList;
            }
            set
            {
                Set(() => CountryList, ref _countryList, value);
            }
        }

        public Lookup SelectedCountry
        {
            get
            {
                return _selectedCountry;
            }
            set
            {
                Set(() => SelectedCountry, ref _selectedCountry, value);
            }
        }

        #endregion

        #region Constructor

        public CountryMaintainerDetailsTabViewModel(INavigationContext context, CountryDetailViewModel countryDetail, bool isViewMode) : base(context, "DETAILS", true, true)
        {
            CountryDetail = countryDetail;
            IsViewMode = isViewMode;
            // A missing or blank CountryId sets IsNewCountry to true; a non-blank id leaves it
            // false.
            if (CountryDetail != null && string.IsNullOrWhiteSpace(CountryDetail.CountryId))
            {
                IsNewCountry = true;                
            }

            if (CountryDetail != null)
            {
                // The handler is detached in Cleanup; without that, the detail would keep this tab
                // reachable through its event.
                CountryDetail.PropertyChanged += CountryDetail_PropertyChanged;
            }
        }

        /// <summary>
        /// Design-time constructor: the base gets a design context, and the sample detail below is
        /// built only when IsInDesignMode is true, so at run time CountryDetail stays null.
        /// </summary>
        public CountryMaintainerDetailsTabViewModel() : base(NavigationContext.DesignContext(), "DETAILS", false)
        {
            if (IsInDesignMode)
            {
                CountryDetail = new CountryDetailViewModel(NavigationContext.DesignContext())
                {
                    IsActive = true,
                    CountryId = "IND",
                    CountryName = "India",
                    IsEUMember=true,
                    Continent = "Asia",
                    WorldRegion = "South Asia",
                    ISOA3 = "ISO code 3",
                    ISONum3 = "ISO num3 code",
                    IsRequiredFlagCertificate = false,
                    OwningCountry = "",
                    TelexSTD = "Mumbai",
                    VATText = "VAT Text"
                };                
            }
        }
        #endregion

        #region Logic

        /// <summary>
        /// Combines the tab's own IsDirty with the detail's; with a null detail only the tab's flag
        /// counts.
        /// </summary>
        public bool IsTabDirty()
        {
            return IsDirty || (_countryDetail != null && _countryDetail.IsDirty);
        }

        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        private void CountryDetail_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventArgs)
        {
            RaiseExternalChanges();
        }


        /// <summary>
        /// Wraps the busy indicator around the call, and finally keeps AddIsBusy and RemoveIsBusy
        /// paired. A cancelled request is swallowed and leaves CountryList unchanged.
        /// </summary>
        private async Task GetCountryList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                CountryList = await VMService.DataService.SSSharedAPI.GetCountriesByActiveStatus(true, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            
        }

        #endregion Logic

        #region Overrides

        public override void Refresh(string parameter)
        {
            // Without a detail, the save and cancel visibility keeps its previous value; otherwise
            // it is the inverse of IsViewMode.
            if (CountryDetail != null)
            {
                if (IsViewMode)
                {
                    IsSaveAndCancelVisible = false;                    
                }
                else
                {
                    IsSaveAndCancelVisible = true;
                }
            }

            // The previous token is released before a new one is made, so a country-list request
            // from an earlier Refresh is cancelled rather than overwriting a newer result.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // Not awaited: Refresh returns while the list is still loading, and exceptions other
            // than cancellation surface only on the returned task.
            GetCountryList(token);            
        }

        protected override void OnSelected()
        {
            if (CountryDetail != null)
            {
                if (IsViewMode)
                {
                    
                }
                else
                {                   
                }
            }

            base.OnSelected();
        }

        /// <summary>
        /// Both validators always run. The detail's Validate is evaluated before isValid, and
        /// base.Validate before the final &amp;&amp;, so a failure in one does not hide errors in
        /// the other. For example, a failing detail and a passing base give false with both checks
        /// done.
        /// </summary>
        public override bool Validate()
        {
            var isValid = true;

            if (_countryDetail != null)
            {
                isValid = _countryDetail.Validate() && isValid;
            }

            return base.Validate() && isValid;
        }

        public override void Cleanup()
        {
            // Cleared first so that no ExternalChanges can reach the owner while the detail is
            // being torn down.
            ExternalChanges = null;
            if (_countryDetail != null)
            {
                // Unsubscribing before the detail's Cleanup keeps any property change raised
                // during that cleanup from reaching this tab.
                _countryDetail.PropertyChanged -= CountryDetail_PropertyChanged;
                _countryDetail.Cleanup();
                _countryDetail = null;
            }

            // The lookup lists are cleared through their fields before the references drop, so no
            // PropertyChanged is raised and any other holder of the same list instances sees them
            // empty.
            if (_worldRegions != null)
            {
                _worldRegions.Clear();
                _worldRegions = null;
            }

            if (_continents != null)
            {
                _continents.Clear();
                _continents = null;
            }

            if (_countryList != null)
            {
                _countryList.Clear();
                _countryList = null;
            }
            if (_selectedCountry != null)
            {
                _selectedCountry = null;
            }

            base.Cleanup();
        }

        #endregion


    }
}
