/*
 * Wraps a maker header entity with no properties of its own. It passes false as the base's third
 * argument and hands the dirty-marking and delete-confirmation flags, both true by default,
 * through to the base.
 */
using System;
using EvraTo.Contracts.Custom.MakerMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A maker header detail, as its views show and edit it.
    /// </summary>
    public class MakerHeaderDetailViewModel : BaseEntityWrapper<MakerHeaderDetail>
    {
        #region Constructors

        public MakerHeaderDetailViewModel(MakerHeaderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
