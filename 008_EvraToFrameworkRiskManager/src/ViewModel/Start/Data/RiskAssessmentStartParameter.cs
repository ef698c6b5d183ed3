/*
 * Bundles the selection used to start risk assessment views: the chosen assessment id, an optional
 * assessment type, the selected vessel and a vessel-clicked flag. Every setter goes through Set,
 * so bindings are notified of changes.
 */
using EvraTo.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.Data
{
   public class RiskAssessmentStartParameter : BaseViewModel
    {
        #region Private properties
        private string _selectedRAId;
        /// <summary>
        /// Nullable, so "no type chosen" is kept apart from every enum value.
        /// </summary>
        private EvraTo.DataServices.Shared.Enumerations.Vessel.RiskAssessment? _riskAssessmentType;
        private UserMenuItem _selectedVessel;
        private bool isVesselClicked;
        #endregion Private properties

        #region Public properties
        public string SelectedRAId
        {
            get => _selectedRAId;
            set => Set(() => SelectedRAId, ref _selectedRAId, value);
        }

        public EvraTo.DataServices.Shared.Enumerations.Vessel.RiskAssessment? RiskAssessmentType
        {
            get => _riskAssessmentType;
            set => Set(() => RiskAssessmentType, ref _riskAssessmentType, value);
        }

        public UserMenuItem SelectedVessel
        {
            get => _selectedVessel;
            set => Set(() => SelectedVessel, ref _selectedVessel, value);
        }

        /// <summary>
        /// The property name has a lower-case "c" unlike its field, so bindings must use
        /// IsVesselclicked exactly.
        /// </summary>
        public bool IsVesselclicked
        {
            get => isVesselClicked;
            set => Set(() => IsVesselclicked, ref isVesselClicked, value);
        }
        #endregion Public properties
    }
}
