using System;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A WH order line response, as its views show and edit it.
    /// </summary>
    public class WHOrderLineResponseViewModel : BaseEntityWrapper<WHOrderLineResponse>
    {
        #region Constructors

        public WHOrderLineResponseViewModel()
        {
        }

        public WHOrderLineResponseViewModel(WHOrderLineResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public WHOrderLineResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new WHOrderLineResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="WHOrderLineResponse.RodDateReceived"/>
        /// </summary>
        public DateTime? RodDateReceived
        {
            get { return Entity?.RodDateReceived; }
            set
            {
                if (Entity != null && !Equals(Entity.RodDateReceived, value))
                {
                    Entity.RodDateReceived = value;
                    RaisePropertyChanged(() => RodDateReceived);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WHOrderLineResponse.RodQuantityRecieved"/>
        /// </summary>
        public int? RodQuantityRecieved
        {
            get { return Entity?.RodQuantityRecieved; }
            set
            {
                if (Entity != null && !Equals(Entity.RodQuantityRecieved, value))
                {
                    Entity.RodQuantityRecieved = value;
                    RaisePropertyChanged(() => RodQuantityRecieved);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WHOrderLineResponse.RodQuantityOrdered"/>
        /// </summary>
        public int? RodQuantityOrdered
        {
            get { return Entity?.RodQuantityOrdered; }
            set
            {
                if (Entity != null && !Equals(Entity.RodQuantityOrdered, value))
                {
                    Entity.RodQuantityOrdered = value;
                    RaisePropertyChanged(() => RodQuantityOrdered);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WHOrderLineResponse.RodPoorQuality"/>
        /// </summary>
        public Byte? RodPoorQuality
        {
            get { return Entity?.RodPoorQuality; }
            set
            {
                if (Entity != null && !Equals(Entity.RodPoorQuality, value))
                {
                    Entity.RodPoorQuality = value;
                    RaisePropertyChanged(() => RodPoorQuality);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WHOrderLineResponse.RodIncorrectItem"/>
        /// </summary>
        public Byte? RodIncorrectItem
        {
            get { return Entity?.RodIncorrectItem; }
            set
            {
                if (Entity != null && !Equals(Entity.RodIncorrectItem, value))
                {
                    Entity.RodIncorrectItem = value;
                    RaisePropertyChanged(() => RodIncorrectItem);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WHOrderLineResponse.RodQuantityDamaged"/>
        /// </summary>
        public int? RodQuantityDamaged
        {
            get { return Entity?.RodQuantityDamaged; }
            set
            {
                if (Entity != null && !Equals(Entity.RodQuantityDamaged, value))
                {
                    Entity.RodQuantityDamaged = value;
                    RaisePropertyChanged(() => RodQuantityDamaged);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="WHOrderLineResponse.RodQuantityDamagedRemark"/>
        /// </summary>
        public string RodQuantityDamagedRemark
        {
            get { return Entity?.RodQuantityDamagedRemark; }
            set
            {
                if (Entity != null && !Equals(Entity.RodQuantityDamagedRemark, value))
                {
                    Entity.RodQuantityDamagedRemark = value;
                    RaisePropertyChanged(() => RodQuantityDamagedRemark);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
