/*
 * Shows a list of crew certificate details that arrives as the navigation parameter. Refresh
 * accepts only a List<OBCrewCertificateDetail> and copies its items into a
 * SpecialisedObservableCollection tied to the navigation context. Any other parameter leaves the
 * current list unchanged. Cleanup releases that collection before the base cleanup runs.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement
{
    public class InvalidAddCertificateViewModel : BaseNavigationViewModel
    {
        #region private fields

        private SpecialisedObservableCollection<OBCrewCertificateDetail> _crewList;

        #endregion private fields

        #region Commands
        public SpecialisedObservableCollection<OBCrewCertificateDetail> CrewList
        {
            get
            {
                return _crewList;
            }
            set
            {
                Set(() => CrewList, ref _crewList, value);
            }
        }

        #endregion Commands

        #region Constructor
        /// <summary>
        /// constructor .
        /// </summary>
        public InvalidAddCertificateViewModel() : base("Add Certificate", "Add Certificate", null)
        {
            if (this.IsInDesignMode)
            {
            }

        }
        #endregion
        #region Implementations
        protected override void Refresh(object parameter)
        {
            List<OBCrewCertificateDetail> crewList = parameter as List<OBCrewCertificateDetail>;

            if (crewList != null)
            {
                // Each refresh builds a new collection instead of adding items to the old one.
                CrewList = new SpecialisedObservableCollection<OBCrewCertificateDetail>(NavigationContext);
                CrewList.AddRange(crewList);
            }
        }

        public override void Cleanup()
        {

            if (_crewList != null)
            {
                // The collection's own Cleanup runs before the field is cleared, and base cleanup
                // runs after.
                _crewList.Cleanup();
                _crewList = null;
            }

            base.Cleanup();
        }
        #endregion Implementations
    }
}
