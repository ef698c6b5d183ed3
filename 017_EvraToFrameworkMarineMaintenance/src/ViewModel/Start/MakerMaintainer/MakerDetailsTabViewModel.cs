/*
 * Backs the maker details tab. It shows one maker's information alongside country and
 * communication type lookups that the caller supplies. The constructor only stores these three
 * values through their properties, so change notification is raised. Validate delegates to the
 * maker's own Validate and fails when no maker is set. Cleanup drops the lookups and cleans up the
 * maker details.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Properties;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.MakerMaintainer
{
    public class MakerDetailsTabViewModel : TabItemViewModel<MakerInformationViewModel>
    {
        #region Properties
        private MakerInformationViewModel _makerDetails;
        private List<Lookup> _countryList;
        private List<VesselAttributeDetail> _communicationTypes;

        public MakerInformationViewModel MakerDetails
        {
            get { return _makerDetails; }
            set { Set(() => MakerDetails, ref _makerDetails, value); }
        }

        public List<Lookup> CountryList
        {
            get { return _countryList; }
            set { Set(() => CountryList, ref _countryList, value); }
        }

        public List<VesselAttributeDetail> CommunicationTypes
        {
            get { return _communicationTypes; }
            set { Set(() => CommunicationTypes, ref _communicationTypes, value); }
        }

        #endregion

        #region Constructor

        public MakerDetailsTabViewModel(INavigationContext navigationContext, MakerInformationViewModel makerDetails, List<VesselAttributeDetail> communicationTypeList, List<Lookup> countryList
            , Action raiseCommandChanges)
            : base(navigationContext, "DETAILS", true, true)
        {
            CountryList = countryList;
            CommunicationTypes = communicationTypeList;
            MakerDetails = makerDetails;
        }


        #endregion
        #region Overrides
        /// <summary>
        /// Adds nothing beyond the base refresh.
        /// </summary>
        public override void Refresh(MakerInformationViewModel parameter)
        {
            base.Refresh(parameter);
        }
        public override bool Validate()
        {
            // A null MakerDetails fails the tab without calling Validate on it.
            IsTabValid = MakerDetails != null && MakerDetails.Validate();
            return IsTabValid;
        }

        public override void Cleanup()
        {
            // The lookup fields are only nulled, not cleared, so the lists the caller passed in
            // stay intact.
            _countryList = null;
            _communicationTypes = null;
            if (MakerDetails != null)
            {
                // The maker details are cleaned, then cleared through the property, which raises
                // change notification.
                MakerDetails.Cleanup();
                MakerDetails = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
