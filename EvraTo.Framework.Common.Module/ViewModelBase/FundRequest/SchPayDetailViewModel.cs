/*
 * Exposes the fields of a SchPayDetail as bindable properties that read from and write through to
 * the wrapped entity. It also holds a tranche position that is kept only on the wrapper. Each
 * entity-backed setter ignores a value equal to the current one. Otherwise it writes the entity
 * first, then raises that property's change notice, then calls AddConditionalIsDirty. Both
 * constructors hand the base a non-null SchPayDetail.
 */
using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.FundRequest
{
    /// <summary>
    /// Wraps <see cref="SchPayDetail"/> for the pages that list and show it.
    /// </summary>
    public class SchPayDetailViewModel : BaseEntityWrapper<SchPayDetail>
    {
        #region Constructors

        /// <summary>
        /// A null entity is replaced by an empty SchPayDetail rather than passed on, so edits made
        /// through the properties have an object to land in instead of being dropped by the null
        /// checks in the setters.
        /// </summary>
        public SchPayDetailViewModel(SchPayDetail entity, INavigationContext context, bool isNew)
            : base(entity ?? new SchPayDetail(), context, isNew)
        {
        }

        /// <summary>
        /// Wraps a fresh empty SchPayDetail with no navigation context and passes isNew as false,
        /// even though the record starts blank.
        /// </summary>
        public SchPayDetailViewModel()
            : base(new SchPayDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SchPayDetail.FrpId"/>
        /// </summary>
        public string FrpId
        {
            get { return Entity != null ? Entity.FrpId : default(string); }
            set
            {
                // Static Equals treats two nulls as equal and compares strings ordinally with
                // case, so setting "a1" over "A1" counts as a change, while setting null over null
                // raises no notice and makes no dirty call.
                if (Entity != null && !Equals(Entity.FrpId, value))
                {
                    // The entity is written before the notice is raised, so a listener that reads
                    // FrpId during the notice gets the new value.
                    Entity.FrpId = value;
                    RaisePropertyChanged(() => FrpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SchPayDetail.SplitPer"/>
        /// </summary>
        public decimal? SplitPer
        {
            get { return Entity != null ? Entity.SplitPer : default(decimal?); }
            set
            {
                // Decimal equality compares value, not scale: setting 10.00 when the entity holds
                // 10.0 is seen as equal, so the entity keeps 10.0 and nothing is raised.
                if (Entity != null && !Equals(Entity.SplitPer, value))
                {
                    Entity.SplitPer = value;
                    RaisePropertyChanged(() => SplitPer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SchPayDetail.NoOfDays"/>
        /// </summary>
        public int? NoOfDays
        {
            get { return Entity != null ? Entity.NoOfDays : default(int?); }
            set
            {
                // Nullable int equality treats null and 0 as different, so clearing 0 to null
                // writes the entity and notifies.
                if (Entity != null && !Equals(Entity.NoOfDays, value))
                {
                    Entity.NoOfDays = value;
                    RaisePropertyChanged(() => NoOfDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SchPayDetail.DueOn"/>
        /// </summary>
        public DateTime? DueOn
        {
            get { return Entity != null ? Entity.DueOn : default(DateTime?); }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so a value that differs only
                // in Kind is treated as unchanged and the entity keeps its old Kind.
                if (Entity != null && !Equals(Entity.DueOn, value))
                {
                    Entity.DueOn = value;
                    RaisePropertyChanged(() => DueOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SchPayDetail.Amount"/>
        /// </summary>
        public decimal? Amount
        {
            get { return Entity != null ? Entity.Amount : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.Amount, value))
                {
                    Entity.Amount = value;
                    RaisePropertyChanged(() => Amount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SchPayDetail.AmountInUSD"/>
        /// </summary>
        public decimal? AmountInUSD
        {
            get { return Entity != null ? Entity.AmountInUSD : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.AmountInUSD, value))
                {
                    Entity.AmountInUSD = value;
                    RaisePropertyChanged(() => AmountInUSD);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Kept on the wrapper, not on SchPayDetail, and reads 0 until assigned. Its setter goes
        /// through Set and, unlike the entity-backed setters, makes no AddConditionalIsDirty call.
        /// </summary>
        private int _tranchIndex;

        /// <summary>
        /// The tranche's number in order of its days (1 for the earliest).
        /// </summary>
        public int TranchIndex
        {
            get { return _tranchIndex; }
            set { Set(() => TranchIndex, ref _tranchIndex, value); }
        }

        #endregion
    }
}
