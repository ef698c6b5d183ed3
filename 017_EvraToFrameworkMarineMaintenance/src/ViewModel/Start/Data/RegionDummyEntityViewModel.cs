/*
 * Wraps a RegionDetails entity for editing a region row under a continent. Changes to CountinentId
 * or RegionName can mark the row dirty, while RegionId, CountinentName and MappedPortCount only
 * notify. The entity constructor registers two rules: the region name must not be blank, and
 * CountinentId must not be blank.
 */
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class RegionDummyEntityViewModel : BaseEntityWrapper<RegionDetails>
    {
        private string _countinentId;
        private string _regiontId;
        private string _countinentName;
        private string _regionName;
        private int _mappedPortCount;


        public string CountinentId
        {
            get
            {
                return _countinentId;
            }
            set
            {
                // Marks the row dirty only when Set reports a change and IsMarkDirty is on;
                // setting the same id again does nothing further.
                if (Set(() => CountinentId, ref _countinentId, value))
                {
                    if (IsMarkDirty)
                    {
                        AddConditionalIsDirty();
                    }
                }
            }
        }

        public string RegionId
        {
            get
            {
                return _regiontId;
            }
            set
            {
                Set(() => RegionId, ref _regiontId, value);
            }
        }

        public string CountinentName
        {
            get
            {
                return _countinentName;
            }
            set
            {
                Set(() => CountinentName, ref _countinentName, value);
            }
        }

        public string RegionName
        {
            get
            {
                return _regionName;
            }
            set
            {
                // On a real change with IsMarkDirty on, the setter marks the row dirty and then
                // raises a further RegionName notification. With IsMarkDirty off, nothing beyond
                // Set runs.
                if (Set(() => RegionName, ref _regionName, ((string)value)))
                {
                    if (IsMarkDirty)
                    {
                        AddConditionalIsDirty();
                        RaisePropertyChanged("RegionName");
                    }
                }
            }
        }

        public int MappedPortCount
        {
            get
            {
                return _mappedPortCount;
            }
            set
            {
                Set(() => MappedPortCount, ref _mappedPortCount, value);
            }
        }

        #region Constructors
        /// <summary>
        /// Adds no validation rules, so neither check applies to a row built this way.
        /// </summary>
        public RegionDummyEntityViewModel()
        {

        }
        public RegionDummyEntityViewModel(RegionDetails regionDetails, INavigationContext navigationContext)
            : base(regionDetails, navigationContext, false, false, false)
        {
            AddValidationRules();
        }
        #endregion

        #region Private Methods
        private void AddValidationRules()
        {
            // Returns the message for null, empty or whitespace names and null otherwise; for
            // example, "  " fails and "North" passes.
            ValidationRules.Add(GalaSoft.MvvmLight.ObservableObject.GetPropertyName(() => RegionName), () =>
            {
                return string.IsNullOrWhiteSpace(RegionName) ? "Region name is mandatory" : null;
            });

            // Checks the id, not a name, so a row with a region name but no CountinentId still
            // fails this rule.
            ValidationRules.Add(GalaSoft.MvvmLight.ObservableObject.GetPropertyName(() => CountinentId), () =>
            {
                return string.IsNullOrWhiteSpace(CountinentId) ? "Continent name is mandatory" : null;
            });


        }
        #endregion
    }
}
