/*
 * Wraps a CrewServiceDetailPreview for the views. It declares no properties of its own, so
 * everything the views bind to, and all dirty handling, comes from BaseEntityWrapper.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew service detail preview, as its views show and edit it.
    /// </summary>
    public class CrewServiceDetailPreviewViewModel : BaseEntityWrapper<CrewServiceDetailPreview>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing preview, passing false as the base's third argument and forwarding
        /// both caller flags.
        /// </summary>
        public CrewServiceDetailPreviewViewModel(CrewServiceDetailPreview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
