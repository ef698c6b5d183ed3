/*
 * Wraps a VesparticularDetails entity for views without exposing any of its fields. It only hands
 * the entity, the navigation context and the flags to BaseEntityWrapper.
 */
using System;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A vesparticular details, as its views show and edit it.
    /// </summary>
    public class VesparticularDetailsViewModel : BaseEntityWrapper<VesparticularDetails>
    {
        #region Constructors

        /// <summary>
        /// The entity goes to the base unchanged, null included. The third base argument is fixed
        /// at false, and the two flags pass straight through.
        /// </summary>
        public VesparticularDetailsViewModel(VesparticularDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
