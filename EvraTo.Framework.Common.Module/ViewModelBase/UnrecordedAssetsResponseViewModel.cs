using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An unrecorded assets response, as its views show and edit it.
    /// </summary>
    public class UnrecordedAssetsResponseViewModel : BaseEntityWrapper<UnrecordedAssetsResponse>
    {
        #region Constructors

        public UnrecordedAssetsResponseViewModel(UnrecordedAssetsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public UnrecordedAssetsResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="UnrecordedAssetsResponse.VoucherId"/>
        /// </summary>
        public string VoucherId
        {
            get { return Entity?.VoucherId; }
            set
            {
                if (Entity != null && !Equals(Entity.VoucherId, value))
                {
                    Entity.VoucherId = value;
                    RaisePropertyChanged(() => VoucherId);
                }
            }
        }

        /// <summary>
        /// <see cref="UnrecordedAssetsResponse.JrnType"/>
        /// </summary>
        public string JrnType
        {
            get { return Entity?.JrnType; }
            set
            {
                if (Entity != null && !Equals(Entity.JrnType, value))
                {
                    Entity.JrnType = value;
                    RaisePropertyChanged(() => JrnType);
                }
            }
        }

        /// <summary>
        /// <see cref="UnrecordedAssetsResponse.OrderNo"/>
        /// </summary>
        public string OrderNo
        {
            get { return Entity?.OrderNo; }
            set
            {
                if (Entity != null && !Equals(Entity.OrderNo, value))
                {
                    Entity.OrderNo = value;
                    RaisePropertyChanged(() => OrderNo);
                }
            }
        }

        /// <summary>
        /// <see cref="UnrecordedAssetsResponse.BaseAmount"/>
        /// </summary>
        public decimal? BaseAmount
        {
            get { return Entity?.BaseAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.BaseAmount, value))
                {
                    Entity.BaseAmount = value;
                    RaisePropertyChanged(() => BaseAmount);
                }
            }
        }

        /// <summary>
        /// <see cref="UnrecordedAssetsResponse.IndId"/>
        /// </summary>
        public string IndId
        {
            get { return Entity?.IndId; }
            set
            {
                if (Entity != null && !Equals(Entity.IndId, value))
                {
                    Entity.IndId = value;
                    RaisePropertyChanged(() => IndId);
                }
            }
        }

        /// <summary>
        /// <see cref="UnrecordedAssetsResponse.GltId"/>
        /// </summary>
        public string GltId
        {
            get { return Entity?.GltId; }
            set
            {
                if (Entity != null && !Equals(Entity.GltId, value))
                {
                    Entity.GltId = value;
                    RaisePropertyChanged(() => GltId);
                }
            }
        }

        /// <summary>
        /// <see cref="UnrecordedAssetsResponse.DocumentEttId"/>
        /// </summary>
        public string DocumentEttId
        {
            get { return Entity?.DocumentEttId; }
            set
            {
                if (Entity != null && !Equals(Entity.DocumentEttId, value))
                {
                    Entity.DocumentEttId = value;
                    RaisePropertyChanged(() => DocumentEttId);
                }
            }
        }

        /// <summary>
        /// <see cref="UnrecordedAssetsResponse.AccountId"/>
        /// </summary>
        public string AccountId
        {
            get { return Entity?.AccountId; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountId, value))
                {
                    Entity.AccountId = value;
                    RaisePropertyChanged(() => AccountId);
                }
            }
        }

        #endregion
    }
}
