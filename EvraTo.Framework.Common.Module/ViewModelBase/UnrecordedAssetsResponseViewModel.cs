/*
 * Presents one UnrecordedAssetsResponse row as bindable properties and carries, alongside it, the
 * accounting company id it was loaded for. Reference-typed and nullable getters use the
 * null-conditional operator, so they return null when there is no entity. Status is the only
 * non-nullable value and falls back to 0. Setters write to the entity only when the value differs,
 * then raise the change and call AddConditionalIsDirty. The company id lives in a view-model
 * field, set by the constructor and changeable through its property, and is never written to the
 * entity.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A posting on a fixed asset account that is not in the fixed asset register yet (voucher,
    /// supplier, account, amounts, post date), as the unrecorded assets tab lists it for adding to the
    /// register or linking to an asset.
    /// </summary>
    public class UnrecordedAssetsResponseViewModel : BaseEntityWrapper<UnrecordedAssetsResponse>
    {
        #region Constructors

        /// <summary>
        /// A null entity is swapped for an empty one before it reaches the base. The company id is
        /// stored only after the base constructor has run, so anything the base does during
        /// construction sees it as null.
        /// </summary>
        public UnrecordedAssetsResponseViewModel(UnrecordedAssetsResponse entity, INavigationContext context, bool isNew, string accountingCompanyId)
            : base(entity ?? new UnrecordedAssetsResponse(), context, isNew)
        {
            _accountingCompanyId = accountingCompanyId;
        }

        /// <summary>
        /// Leaves the company id null and passes no navigation context.
        /// </summary>
        public UnrecordedAssetsResponseViewModel()
            : base(new UnrecordedAssetsResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="UnrecordedAssetsResponse.CoyId"/>
        /// </summary>
        public string CoyId
        {
            // Entity?.CoyId yields null without an entity, the same result the ternary form gives
            // in the other view models.
            get { return Entity?.CoyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    // Writing before notifying means a listener that reads CoyId in its handler
                    // sees the new value. AddConditionalIsDirty follows only after a real change.
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnrecordedAssetsResponse.Supplier"/>
        /// </summary>
        public string Supplier
        {
            get { return Entity?.Supplier; }
            set
            {
                if (Entity != null && !Equals(Entity.Supplier, value))
                {
                    Entity.Supplier = value;
                    RaisePropertyChanged(() => Supplier);
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnrecordedAssetsResponse.AccountDescription"/>
        /// </summary>
        public string AccountDescription
        {
            get { return Entity?.AccountDescription; }
            set
            {
                // Unlike the request view model's description, this one is stored on the entity
                // and is dirty-tracked like the other fields.
                if (Entity != null && !Equals(Entity.AccountDescription, value))
                {
                    Entity.AccountDescription = value;
                    RaisePropertyChanged(() => AccountDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnrecordedAssetsResponse.Text"/>
        /// </summary>
        public string Text
        {
            get { return Entity?.Text; }
            set
            {
                if (Entity != null && !Equals(Entity.Text, value))
                {
                    // Null and empty are different strings here, so replacing a null Text with
                    // empty text is written and counted as a change.
                    Entity.Text = value;
                    RaisePropertyChanged(() => Text);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnrecordedAssetsResponse.Currency"/>
        /// </summary>
        public string Currency
        {
            get { return Entity?.Currency; }
            set
            {
                if (Entity != null && !Equals(Entity.Currency, value))
                {
                    Entity.Currency = value;
                    RaisePropertyChanged(() => Currency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnrecordedAssetsResponse.Amount"/>
        /// </summary>
        public decimal? Amount
        {
            // Entity?.Amount is already decimal?, so no conversion is needed. Null here means
            // either there is no entity or no amount is stored.
            get { return Entity?.Amount; }
            set
            {
                // Boxed decimals compare by numeric value. With 100.5 stored, assigning 100.50
                // counts as no change and the entity keeps 100.5.
                if (Entity != null && !Equals(Entity.Amount, value))
                {
                    Entity.Amount = value;
                    RaisePropertyChanged(() => Amount);
                    AddConditionalIsDirty();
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
                // Amount and BaseAmount are separate fields; setting one neither updates nor
                // notifies the other.
                if (Entity != null && !Equals(Entity.BaseAmount, value))
                {
                    Entity.BaseAmount = value;
                    RaisePropertyChanged(() => BaseAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnrecordedAssetsResponse.Status"/>
        /// </summary>
        public int Status
        {
            // Entity?.Status would be int?, which does not convert back to int implicitly, so the
            // ternary is used instead. With no entity this reads 0.
            get { return Entity != null ? Entity.Status : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.Status, value))
                {
                    Entity.Status = value;
                    RaisePropertyChanged(() => Status);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="UnrecordedAssetsResponse.PostDate"/>
        /// </summary>
        public DateTime? PostDate
        {
            get { return Entity?.PostDate; }
            set
            {
                // DateTime equality compares ticks only. A value that differs just in DateTimeKind
                // counts as equal and is not written.
                if (Entity != null && !Equals(Entity.PostDate, value))
                {
                    Entity.PostDate = value;
                    RaisePropertyChanged(() => PostDate);
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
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
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Company

        /// <summary>
        /// Held outside the entity and set from the constructor argument. Changing it does not call
        /// AddConditionalIsDirty.
        /// </summary>
        private string _accountingCompanyId;

        /// <summary>
        /// The accounting company whose unrecorded assets are listed.
        /// </summary>
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            // Goes through the base's Set helper and needs no Entity check, because the value
            // never lives on the entity.
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        #endregion
    }
}
