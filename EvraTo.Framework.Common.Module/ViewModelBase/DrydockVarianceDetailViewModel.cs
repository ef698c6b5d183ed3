using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Drydock;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A drydock variance detail, as its views show and edit it.
    /// </summary>
    public class DrydockVarianceDetailViewModel : BaseEntityWrapper<DrydockVarianceDetail>
    {
        #region Constructors

        public DrydockVarianceDetailViewModel(DrydockVarianceDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public DrydockVarianceDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new DrydockVarianceDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DrydockVarianceDetail.VdiId"/>
        /// </summary>
        public string VdiId
        {
            get { return Entity?.VdiId; }
            set
            {
                if (Entity != null && !Equals(Entity.VdiId, value))
                {
                    Entity.VdiId = value;
                    RaisePropertyChanged(() => VdiId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrydockVarianceDetail.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="DrydockVarianceDetail.DvdId"/>
        /// </summary>
        public string DvdId
        {
            get { return Entity?.DvdId; }
        }

        /// <summary>
        /// <see cref="DrydockVarianceDetail.IsDeleted"/>; set before Delete, which saves the
        /// variance order marked deleted.
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null && Entity.IsDeleted; }
            set
            {
                if (Entity != null && Entity.IsDeleted != value)
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Save and Delete

        /// <summary>
        /// A new or changed variance order is saved through the drydock service.
        /// </summary>
        protected override Task<UpdateResponse<DrydockVarianceDetail>> ExecuteSave(DrydockVarianceDetail entity, CancellationToken token)
        {
            return VMService.DataService.DrydockServiceAPI.SaveDrydockVarianceDetail(entity, token);
        }

        /// <summary>
        /// A variance order is deleted by saving it with IsDeleted set.
        /// </summary>
        protected override Task<UpdateResponse<DrydockVarianceDetail>> ExecuteDelete(DrydockVarianceDetail entity, CancellationToken token)
        {
            return VMService.DataService.DrydockServiceAPI.SaveDrydockVarianceDetail(entity, token);
        }

        #endregion
    }
}
