using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A pay roll pay scale item detail, as its views show and edit it.
    /// </summary>
    public class PayRollPayScaleItemDetailViewModel : BaseEntityWrapper<PayRollPayScaleItemDetail>
    {
        #region Constructors

        public PayRollPayScaleItemDetailViewModel()
        {
        }

        public PayRollPayScaleItemDetailViewModel(PayRollPayScaleItemDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public PayRollPayScaleItemDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new PayRollPayScaleItemDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PayRollPayScaleItemDetail.PayItemId"/>
        /// </summary>
        public string PayItemId
        {
            get { return Entity?.PayItemId; }
            set
            {
                if (Entity != null && !Equals(Entity.PayItemId, value))
                {
                    Entity.PayItemId = value;
                    RaisePropertyChanged(() => PayItemId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayRollPayScaleItemDetail.PayScaleColumnNumber"/>
        /// </summary>
        public string PayScaleColumnNumber
        {
            get { return Entity?.PayScaleColumnNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.PayScaleColumnNumber, value))
                {
                    Entity.PayScaleColumnNumber = value;
                    RaisePropertyChanged(() => PayScaleColumnNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayRollPayScaleItemDetail.PayItemDescription"/>
        /// </summary>
        public string PayItemDescription
        {
            get { return Entity?.PayItemDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.PayItemDescription, value))
                {
                    Entity.PayItemDescription = value;
                    RaisePropertyChanged(() => PayItemDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayRollPayScaleItemDetail.PayItemValue"/>
        /// </summary>
        public decimal? PayItemValue
        {
            get { return Entity?.PayItemValue; }
            set
            {
                if (Entity != null && !Equals(Entity.PayItemValue, value))
                {
                    Entity.PayItemValue = value;
                    RaisePropertyChanged(() => PayItemValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayRollPayScaleItemDetail.PayItemSequence"/>
        /// </summary>
        public int? PayItemSequence
        {
            get { return Entity?.PayItemSequence; }
            set
            {
                if (Entity != null && !Equals(Entity.PayItemSequence, value))
                {
                    Entity.PayItemSequence = value;
                    RaisePropertyChanged(() => PayItemSequence);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayRollPayScaleItemDetail.IsNotIncludeInPayScaleTotal"/>
        /// </summary>
        public bool? IsNotIncludeInPayScaleTotal
        {
            get { return Entity?.IsNotIncludeInPayScaleTotal; }
            set
            {
                if (Entity != null && !Equals(Entity.IsNotIncludeInPayScaleTotal, value))
                {
                    Entity.IsNotIncludeInPayScaleTotal = value;
                    RaisePropertyChanged(() => IsNotIncludeInPayScaleTotal);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayRollPayScaleItemDetail.IsRequiredForLetter"/>
        /// </summary>
        public bool IsRequiredForLetter
        {
            get { return Entity != null ? Entity.IsRequiredForLetter : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsRequiredForLetter, value))
                {
                    Entity.IsRequiredForLetter = value;
                    RaisePropertyChanged(() => IsRequiredForLetter);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayRollPayScaleItemDetail.IsDeduction"/>
        /// </summary>
        public bool? IsDeduction
        {
            get { return Entity?.IsDeduction; }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeduction, value))
                {
                    Entity.IsDeduction = value;
                    RaisePropertyChanged(() => IsDeduction);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayRollPayScaleItemDetail.PayScalePayAttribute"/>
        /// </summary>
        public int PayScalePayAttribute
        {
            get { return Entity != null ? Entity.PayScalePayAttribute : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.PayScalePayAttribute, value))
                {
                    Entity.PayScalePayAttribute = value;
                    RaisePropertyChanged(() => PayScalePayAttribute);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
