/*
 * Wraps a change log response entity for views without adding any properties of its own, so
 * everything a binding reads comes from the base wrapper.
 */
using System;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew.Generated
{
    /// <summary>
    /// A change log response, as its views show and edit it.
    /// </summary>
    public class ChangeLogResponseViewModel : BaseEntityWrapper<ChangeLogResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument and forwards the dirty-marking and
        /// delete-confirmation flags, which both default to true.
        /// </summary>
        public ChangeLogResponseViewModel(ChangeLogResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
