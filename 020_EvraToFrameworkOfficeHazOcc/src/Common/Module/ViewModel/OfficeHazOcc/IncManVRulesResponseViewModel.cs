/*
 * Wraps one IncManVRulesResponse as a tickable rule. VrzId is read only, and IsChecked writes
 * through to the entity and then calls the RaiseExternalChange callback the owner set.
 */
using System;
using EvraTo.Framework.Common.Model.Marine.HazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc
{
    /// <summary>
    /// One rule of the report's rule list, which the user ticks; a tick also tells the owning screen through RaiseExternalChange.
    /// </summary>
    public class IncManVRulesResponseViewModel : BaseEntityWrapper<IncManVRulesResponse>
    {
        #region Constructors

        public IncManVRulesResponseViewModel(IncManVRulesResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        public IncManVRulesResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Stays null unless the owner sets it; in that case the IsChecked setter simply skips the
        /// call.
        /// </summary>
        public Action RaiseExternalChange { get; set; }

        public string VrzId
        {
            get { return Entity != null ? Entity.VrzId : default(string); }
        }

        public bool IsChecked
        {
            get { return Entity != null && Entity.IsChecked; }
            // Runs only on a real change, in this order: entity updated, notice raised,
            // AddConditionalIsDirty, then the callback, so the owner already sees the new
            // IsChecked value.
            set { if (Entity != null && Entity.IsChecked != value) { Entity.IsChecked = value; RaisePropertyChanged(() => IsChecked); AddConditionalIsDirty(); RaiseExternalChange?.Invoke(); } }
        }

        #endregion
    }
}
