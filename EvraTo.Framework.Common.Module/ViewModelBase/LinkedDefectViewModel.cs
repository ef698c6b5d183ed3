using System;
using EvraTo.Contracts.Custom.DefectManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A linked defect, as its views show and edit it.
    /// </summary>
    public class LinkedDefectViewModel : BaseEntityWrapper<LinkedDefect>
    {
        #region Constructors

        public LinkedDefectViewModel(LinkedDefect entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        private string _vesselId;
        /// <summary>
        /// The vessel of the order the defect is shown for.
        /// </summary>
        public string VesselId
        {
            get { return _vesselId; }
            set { Set(() => VesselId, ref _vesselId, value); }
        }

        /// <summary>
        /// <see cref="LinkedDefect.DefectNumber"/>
        /// </summary>
        public string DefectNumber
        {
            get { return Entity?.DefectNumber; }
        }

        private bool _isCorrectiveActionLinked;
        /// <summary>
        /// True for a defect reached through the order's corrective actions rather than linked to
        /// the order itself.
        /// </summary>
        public bool IsCorrectiveActionLinked
        {
            get { return _isCorrectiveActionLinked; }
            set { Set(() => IsCorrectiveActionLinked, ref _isCorrectiveActionLinked, value); }
        }

        /// <summary>
        /// Raised when the user opens the defect, so a popup that lists it can close.
        /// </summary>
        public event System.EventHandler NavigatingViewDefects;

        #endregion
    }
}
