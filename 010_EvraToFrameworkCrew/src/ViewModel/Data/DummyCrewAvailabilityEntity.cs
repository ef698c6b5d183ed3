/*
 * Holds one crew availability record: nullable availability, onboard and update dates, a contract
 * length with a separate unit string, and a byte active marker. Three constructors decide what
 * context is kept, and none of them sets the data properties, so callers assign those afterwards.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data
{
    using System;

    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    public class DummyCrewAvailabilityEntity : BaseViewModel
    {
        private INavigationContext navigationContext;

        /// <summary>
        /// Only the second constructor assigns this, and it keeps the reference without copying any
        /// of that instance's values.
        /// </summary>
        private DummyCrewAvailabilityEntity dummyCrewAvailabilityEntity;

        public DummyCrewAvailabilityEntity(INavigationContext navigationContext)
        {
            this.navigationContext = navigationContext;
        }

        public DummyCrewAvailabilityEntity(
            DummyCrewAvailabilityEntity dummyCrewAvailabilityEntity,
            INavigationContext navigationContext)
        {
            this.dummyCrewAvailabilityEntity = dummyCrewAvailabilityEntity;
            this.navigationContext = navigationContext;
        }

        #region public accessors
        public DummyCrewAvailabilityEntity()
        {
        }

        public DateTime? AvailableFrom { get; set; }
        public DateTime? AvailableTo { get; set; }
        public DateTime? OnboardDate { get; set; }
        public int ContractLength { get; set; }
        public string ContractLengthUnit { get; set; }
        public byte IsActive { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public string UpdatedBy { get; set; }
        #endregion

    }
}
