/*
 * Wraps a job row for a scrolling list and adds two collections: vessel type names and vessel
 * search items, each replaceable through Set. Neither constructor fills them, so both start null
 * until assigned.
 */
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class JobsMaintainerDummyViewModel : BaseScrollItem<JobsMaintainerEntity>
    {
        #region fields
        private SpecialisedObservableCollection<string> _vesselTypeList;
        private SpecialisedObservableCollection<SearchVesselViewModel> _vessels;
        #endregion
        #region Ctor
        public JobsMaintainerDummyViewModel()
        {

        }

        public JobsMaintainerDummyViewModel(JobsMaintainerEntity entity, INavigationContext context) : base(entity, context)
        {
            
        }
        #endregion
        #region Properties 
        public SpecialisedObservableCollection<string> VesselTypeList
        {
            get
            {
                return _vesselTypeList;
            }
            set { Set(() => VesselTypeList, ref _vesselTypeList, value); }
        }

        public SpecialisedObservableCollection<SearchVesselViewModel> Vessels
        {
            get
            {
                return _vessels;
            }
            set { Set(() => Vessels, ref _vessels, value); }
        }
        #endregion
        #region Public Methods

        /// <summary>
        /// Calls Cleanup on the vessel type list and drops it, then runs base.Cleanup. A null list,
        /// as after an earlier Cleanup, is skipped.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselTypeList != null)
            {
                _vesselTypeList.Cleanup();
                _vesselTypeList = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
