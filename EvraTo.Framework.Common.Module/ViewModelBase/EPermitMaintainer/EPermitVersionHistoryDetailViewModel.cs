/*
 * Wraps an EPermitVersionHistoryDetail for views and adds only EpmId to what the base wrapper
 * offers. The setter writes through to the wrapped entity. It raises a change notice and asks the
 * base to mark the record dirty only when the value really changes.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common.EFormMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.EPermitMaintainer
{
    /// <summary>
    /// An e permit version history detail, as its views show and edit it.
    /// </summary>
    public class EPermitVersionHistoryDetailViewModel : BaseEntityWrapper<EPermitVersionHistoryDetail>
    {
        #region Constructors

        public EPermitVersionHistoryDetailViewModel(EPermitVersionHistoryDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion

        /// <summary>
        /// <see cref="EPermitVersionHistoryDetail.EpmId"/>
        /// </summary>
        public string EpmId
        {
            get { return Entity != null ? Entity.EpmId : default(string); }
            set
            {
                // A null Entity makes this setter a no-op and the getter return null. An equal
                // string, compared by content, raises nothing.
                if (Entity != null && !Equals(Entity.EpmId, value))
                {
                    Entity.EpmId = value;
                    RaisePropertyChanged(() => EpmId);
                    AddConditionalIsDirty();
                }
            }
        }
    }
}
