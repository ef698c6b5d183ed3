/*
 * Wraps a CountinentDetails entity for editing a continent row, exposing its id, name and mapped
 * port count as change-notifying properties. Only a name change can mark the row dirty. The entity
 * constructor registers one rule, which requires a non-blank name.
 */
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class ContinentDummyEntityViewModel : BaseEntityWrapper<CountinentDetails>
    {
        private string _countinentId;
        private string _countinentName;
        private int _mappedPortCount;


        public string CountinentId
        {
            get
            {
                return _countinentId;
            }
            set
            {
                Set(() => CountinentId, ref _countinentId, value);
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
                // The setter acts only when Set reports a change, so entering the same name again
                // does nothing more; a real change calls AddConditionalIsDirty only while
                // IsMarkDirty is set.
                if (Set(() => CountinentName, ref _countinentName, ((string)value)))
                {
                    if (IsMarkDirty)
                    {
                        AddConditionalIsDirty();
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
        /// Adds no validation rules, so a row built this way reports no name error.
        /// </summary>
        public ContinentDummyEntityViewModel()
        {

        }
        public ContinentDummyEntityViewModel(CountinentDetails countinentDetails, INavigationContext navigationContext)
            : base(countinentDetails, navigationContext, false, false, false)
        {
            AddValidationRules();
        } 
        #endregion

        #region Private Methods
        private void AddValidationRules()
        {
            // The rule is keyed by the property name "CountinentName". For null, "" or "   " it
            // returns the message, and otherwise it returns null.
            ValidationRules.Add(GalaSoft.MvvmLight.ObservableObject.GetPropertyName(() => CountinentName), () =>
            {
                return string.IsNullOrWhiteSpace(CountinentName) ? "Continent name is mandatory" : null;
            });


        } 
        #endregion
    }
}
