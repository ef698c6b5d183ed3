/*
 * Wraps a VoyageListPreview entity for views through the shared entity-wrapper base and adds no
 * properties of its own. Its single constructor forwards the entity, the navigation context and
 * both option flags to that base.
 */
using System;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A voyage list preview, as its views show and edit it.
    /// </summary>
    public class VoyageListPreviewViewModel : BaseEntityWrapper<VoyageListPreview>
    {
        #region Constructors

        /// <summary>
        /// Passes false in the base's third argument and forwards both flags, which are true when
        /// the caller omits them.
        /// </summary>
        public VoyageListPreviewViewModel(VoyageListPreview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
