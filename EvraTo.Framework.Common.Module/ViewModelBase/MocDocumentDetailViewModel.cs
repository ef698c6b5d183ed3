using System;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A moc document detail, as its views show and edit it.
    /// </summary>
    public class MocDocumentDetailViewModel : BaseEntityWrapper<MocDocumentDetail>
    {
        #region Constructors

        public MocDocumentDetailViewModel(MocDocumentDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MocDocumentDetail.MdtId"/>
        /// </summary>
        public string MdtId
        {
            get { return Entity?.MdtId; }
            set
            {
                if (Entity != null && !Equals(Entity.MdtId, value))
                {
                    Entity.MdtId = value;
                    RaisePropertyChanged(() => MdtId);
                }
            }
        }

        #endregion
    }
}
