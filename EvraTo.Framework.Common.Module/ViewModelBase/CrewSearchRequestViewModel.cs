/*
 * Wraps a CrewSearchRequest for screens that pass it around. It adds no properties, so binding and
 * dirty handling come entirely from BaseEntityWrapper, and it can only be built around an existing
 * request.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.BaseContracts;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew search request, as its views show and edit it.
    /// </summary>
    public class CrewSearchRequestViewModel : BaseEntityWrapper<CrewSearchRequest>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument and forwards both caller flags.
        /// </summary>
        public CrewSearchRequestViewModel(CrewSearchRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
