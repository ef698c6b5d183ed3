/*
 * Wraps a PayrollPayScaleHeader with a fuller field set: ids, description, client, agreement,
 * currency, nationality, start and end dates, seniority values, and the wage scale's update stamp
 * and rank text. Both constructors supply a real entity, creating an empty one when none is
 * passed, and neither marks the wrapper as new. With no entity, reads return null, or 0 for the
 * two int fields. Every setter skips when Entity is null or the value equals the stored one.
 * Otherwise it writes the field, notifies for that property, then calls AddConditionalIsDirty.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// One wage scale offered for a crew contract on the split wages tab; choosing it loads its
    /// ranks and pay items.
    /// </summary>
    public class PayrollPayScaleHeaderViewModel_Split : BaseEntityWrapper<PayrollPayScaleHeader>
    {
        #region Constructors

        /// <summary>
        /// A null entity becomes a new empty PayrollPayScaleHeader, so writes made through this
        /// wrapper land on an object. The caller's own reference stays null and will not see them.
        /// </summary>
        public PayrollPayScaleHeaderViewModel_Split(PayrollPayScaleHeader entity, INavigationContext context)
            : base(entity ?? new PayrollPayScaleHeader(), context, false)
        {
        }

        /// <summary>
        /// Creates an empty header with no navigation context; the wrapper is not marked as new.
        /// </summary>
        public PayrollPayScaleHeaderViewModel_Split()
            : base(new PayrollPayScaleHeader(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="PayrollPayScaleHeader.PayScaleHeaderId"/>
        /// </summary>
        public string PayScaleHeaderId
        {
            // The null-conditional read gives the same result as the ternary form in the other
            // wrappers: null when there is no entity.
            get { return Entity?.PayScaleHeaderId; }
            set
            {
                // The compare is ordinal and case-sensitive, so changing only the letter case of
                // an id counts as a change and is written.
                if (Entity != null && !Equals(Entity.PayScaleHeaderId, value))
                {
                    Entity.PayScaleHeaderId = value;
                    // Notifying after the write means a handler that reads PayScaleHeaderId gets
                    // the new id, not the old one.
                    RaisePropertyChanged(() => PayScaleHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayScaleHeader.PayScaleHeaderDescription"/>
        /// </summary>
        public string PayScaleHeaderDescription
        {
            get { return Entity?.PayScaleHeaderDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.PayScaleHeaderDescription, value))
                {
                    Entity.PayScaleHeaderDescription = value;
                    RaisePropertyChanged(() => PayScaleHeaderDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayScaleHeader.PayScaleHeaderClient"/>
        /// </summary>
        public string PayScaleHeaderClient
        {
            get { return Entity?.PayScaleHeaderClient; }
            set
            {
                if (Entity != null && !Equals(Entity.PayScaleHeaderClient, value))
                {
                    Entity.PayScaleHeaderClient = value;
                    RaisePropertyChanged(() => PayScaleHeaderClient);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayScaleHeader.Agreement"/>
        /// </summary>
        public string Agreement
        {
            get { return Entity?.Agreement; }
            set
            {
                if (Entity != null && !Equals(Entity.Agreement, value))
                {
                    Entity.Agreement = value;
                    RaisePropertyChanged(() => Agreement);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayScaleHeader.CurrencyCode"/>
        /// </summary>
        public string CurrencyCode
        {
            get { return Entity?.CurrencyCode; }
            set
            {
                if (Entity != null && !Equals(Entity.CurrencyCode, value))
                {
                    Entity.CurrencyCode = value;
                    RaisePropertyChanged(() => CurrencyCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayScaleHeader.NationalityId"/>
        /// </summary>
        public string NationalityId
        {
            get { return Entity?.NationalityId; }
            set
            {
                if (Entity != null && !Equals(Entity.NationalityId, value))
                {
                    Entity.NationalityId = value;
                    RaisePropertyChanged(() => NationalityId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayScaleHeader.StartDate"/>
        /// </summary>
        public DateTime? StartDate
        {
            // Entity?.StartDate is null both when there is no entity and when the entity holds no
            // date. Callers cannot tell these apart from this property.
            get { return Entity?.StartDate; }
            set
            {
                // Equals works on the boxed DateTime? values. Null against null is no change and
                // null against a date is a change. Two dates with equal ticks but different Kind
                // count as equal and are not written.
                if (Entity != null && !Equals(Entity.StartDate, value))
                {
                    Entity.StartDate = value;
                    RaisePropertyChanged(() => StartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayScaleHeader.EndDate"/>
        /// </summary>
        public DateTime? EndDate
        {
            // StartDate and EndDate are set independently. Each setter notifies only its own
            // property, and neither compares the two dates.
            get { return Entity?.EndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.EndDate, value))
                {
                    Entity.EndDate = value;
                    RaisePropertyChanged(() => EndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayScaleHeader.ContractId"/>
        /// </summary>
        public string ContractId
        {
            get { return Entity?.ContractId; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractId, value))
                {
                    Entity.ContractId = value;
                    RaisePropertyChanged(() => ContractId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayScaleHeader.CrewContractDetailId"/>
        /// </summary>
        public string CrewContractDetailId
        {
            get { return Entity?.CrewContractDetailId; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewContractDetailId, value))
                {
                    Entity.CrewContractDetailId = value;
                    RaisePropertyChanged(() => CrewContractDetailId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayScaleHeader.SeniorityType"/>
        /// </summary>
        public int SeniorityType
        {
            // This getter uses the ternary, not ?., because Entity?.SeniorityType would be int?
            // and could not be returned as int. With no entity it reads 0.
            get { return Entity != null ? Entity.SeniorityType : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.SeniorityType, value))
                {
                    Entity.SeniorityType = value;
                    RaisePropertyChanged(() => SeniorityType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayScaleHeader.WagescaleId"/>
        /// </summary>
        public string WagescaleId
        {
            get { return Entity?.WagescaleId; }
            set
            {
                // WagescaleId and PayScaleHeaderId are separate fields; setting one leaves the
                // other and its notice untouched.
                if (Entity != null && !Equals(Entity.WagescaleId, value))
                {
                    Entity.WagescaleId = value;
                    RaisePropertyChanged(() => WagescaleId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayScaleHeader.SeniorityYear"/>
        /// </summary>
        public int SeniorityYear
        {
            // Same reason as SeniorityType: the ternary keeps the result an int, 0 when there is
            // no entity.
            get { return Entity != null ? Entity.SeniorityYear : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.SeniorityYear, value))
                {
                    Entity.SeniorityYear = value;
                    RaisePropertyChanged(() => SeniorityYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayScaleHeader.WagescaleUpdatedBy"/>
        /// </summary>
        public string WagescaleUpdatedBy
        {
            get { return Entity?.WagescaleUpdatedBy; }
            set
            {
                // Updating the stamp fields through the wrapper takes the same path as any other
                // setter, so it also raises a notice and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.WagescaleUpdatedBy, value))
                {
                    Entity.WagescaleUpdatedBy = value;
                    RaisePropertyChanged(() => WagescaleUpdatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayScaleHeader.WagescaleUpdatedOn"/>
        /// </summary>
        public DateTime? WagescaleUpdatedOn
        {
            get { return Entity?.WagescaleUpdatedOn; }
            set
            {
                // A value equal to the stored one to the tick is skipped, so setting the same
                // stamp again does nothing.
                if (Entity != null && !Equals(Entity.WagescaleUpdatedOn, value))
                {
                    Entity.WagescaleUpdatedOn = value;
                    RaisePropertyChanged(() => WagescaleUpdatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayScaleHeader.WagescaleRankDescription"/>
        /// </summary>
        public string WagescaleRankDescription
        {
            get { return Entity?.WagescaleRankDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.WagescaleRankDescription, value))
                {
                    Entity.WagescaleRankDescription = value;
                    RaisePropertyChanged(() => WagescaleRankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="PayrollPayScaleHeader.SeniorityTypeDesc"/>
        /// </summary>
        public string SeniorityTypeDesc
        {
            get { return Entity?.SeniorityTypeDesc; }
            set
            {
                // SeniorityTypeDesc is stored apart from SeniorityType; changing one does not
                // update or notify the other.
                if (Entity != null && !Equals(Entity.SeniorityTypeDesc, value))
                {
                    Entity.SeniorityTypeDesc = value;
                    RaisePropertyChanged(() => SeniorityTypeDesc);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
