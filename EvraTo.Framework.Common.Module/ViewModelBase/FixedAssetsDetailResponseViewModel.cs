/*
 * Wraps one FixedAssetsDetailResponse so views can bind to its fields and edit them. Each
 * entity-backed property reads through Entity. When a new value differs by static object.Equals,
 * it writes the entity first, then raises its change notification, then calls
 * AddConditionalIsDirty. With a null Entity these getters return null or the type's default, and
 * the setters do nothing. Setting IsImpairment or ImpairmentValue also raises ImpairmentChanged,
 * and setting Status raises StatusChanged, in each case after the entity holds the new value.
 * ParentInvCoyId, OldImpairmentAmount and HasLinkedLedger live on the view model rather than the
 * entity.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A fixed assets detail response, as its views show and edit it.
    /// </summary>
    public class FixedAssetsDetailResponseViewModel : BaseEntityWrapper<FixedAssetsDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and forwards both flags unchanged. The third base argument is
        /// false here; in this class only the constructor that builds a new empty entity passes
        /// true.
        /// </summary>
        public FixedAssetsDetailResponseViewModel(FixedAssetsDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public FixedAssetsDetailResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new FixedAssetsDetailResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Same as the first constructor with the two arguments swapped. Both flags take their
        /// defaults, so isStartMarkingDirty and showDeleteConfirmation are both true.
        /// </summary>
        public FixedAssetsDetailResponseViewModel(INavigationContext navigationContext, FixedAssetsDetailResponse entity)
            : this(entity, navigationContext)
        {
        }

        /// <summary>
        /// Leaves Entity to the base parameterless constructor. Every entity-backed getter and
        /// setter checks for null before touching Entity, so reads fall back to defaults and writes
        /// do nothing if it is null.
        /// </summary>
        public FixedAssetsDetailResponseViewModel()
        {
        }

        /// <summary>
        /// A line of a header, with the company of the header's parent invoice.
        /// </summary>
        public FixedAssetsDetailResponseViewModel(INavigationContext navigationContext, FixedAssetsDetailResponse entity, string parentInvCoyId)
            : this(entity, navigationContext)
        {
            // Assigned only after the chained constructor has finished, so the base constructor
            // runs while ParentInvCoyId is still null. The private setter keeps code outside this
            // class from changing it afterwards.
            ParentInvCoyId = parentInvCoyId;
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.FixedAssetDetailId"/>
        /// </summary>
        public string FixedAssetDetailId
        {
            get { return Entity?.FixedAssetDetailId; }
            set
            {
                // Static object.Equals compares strings ordinally, so "A1" and "a1" count as
                // different. Null and an empty string also differ, so setting "" over null writes
                // the entity, notifies and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.FixedAssetDetailId, value))
                {
                    Entity.FixedAssetDetailId = value;
                    // The notification comes after the write, so bound readers get the new value.
                    // Because of the guard above, reassigning the current value skips both the
                    // notification and AddConditionalIsDirty.
                    RaisePropertyChanged(() => FixedAssetDetailId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.IsImpairment"/>
        /// </summary>
        public bool IsImpairment
        {
            // A null Entity reads as false, which through this property looks the same as a line
            // whose flag is false.
            get { return Entity != null ? Entity.IsImpairment : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsImpairment, value))
                {
                    Entity.IsImpairment = value;
                    RaisePropertyChanged(() => IsImpairment);
                    AddConditionalIsDirty();
                    // Raised last, after the write, the notification and AddConditionalIsDirty, so
                    // a handler reading IsImpairment sees the new flag. Nothing is raised when the
                    // assigned value equals the stored one.
                    ImpairmentChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.TransferredToCoy"/>
        /// </summary>
        public string TransferredToCoy
        {
            // TransferredToCoy and TransferredToCoyName have separate setters, so one can change
            // without the other. CallOnTransferredToCoyChanged announces both together.
            get { return Entity?.TransferredToCoy; }
            set
            {
                if (Entity != null && !Equals(Entity.TransferredToCoy, value))
                {
                    Entity.TransferredToCoy = value;
                    RaisePropertyChanged(() => TransferredToCoy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.ImpairmentValue"/>
        /// </summary>
        public decimal? ImpairmentValue
        {
            get { return Entity?.ImpairmentValue; }
            set
            {
                // Boxed decimals compare by numeric value. Setting 100.00 over a stored 100.0
                // counts as no change, and the stored 100.0 keeps its scale. Null over null is
                // also no change, while null over 0 is a change.
                if (Entity != null && !Equals(Entity.ImpairmentValue, value))
                {
                    Entity.ImpairmentValue = value;
                    RaisePropertyChanged(() => ImpairmentValue);
                    AddConditionalIsDirty();
                    // Shares ImpairmentChanged with IsImpairment, so a handler cannot tell from
                    // the event alone which of the two was set.
                    ImpairmentChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.Status"/>
        /// </summary>
        public string Status
        {
            // FixedAssetStatus is computed from this value on every read.
            get { return Entity?.Status; }
            set
            {
                if (Entity != null && !Equals(Entity.Status, value))
                {
                    Entity.Status = value;
                    RaisePropertyChanged(() => Status);
                    AddConditionalIsDirty();
                    // Raised once Entity.Status already holds the new value, so a handler reading
                    // FixedAssetStatus gets the member for the new status. No change notification
                    // is raised for FixedAssetStatus itself.
                    StatusChanged?.Invoke();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.TransferredToCoyName"/>
        /// </summary>
        public string TransferredToCoyName
        {
            get { return Entity?.TransferredToCoyName; }
            set
            {
                if (Entity != null && !Equals(Entity.TransferredToCoyName, value))
                {
                    Entity.TransferredToCoyName = value;
                    RaisePropertyChanged(() => TransferredToCoyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.ResidualValue"/>
        /// </summary>
        public decimal? ResidualValue
        {
            get { return Entity?.ResidualValue; }
            set
            {
                // As with the other nullable decimals, 0 over null is a change, while 5.0 over
                // 5.00 is not.
                if (Entity != null && !Equals(Entity.ResidualValue, value))
                {
                    Entity.ResidualValue = value;
                    RaisePropertyChanged(() => ResidualValue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.DepreciationAmount"/>
        /// </summary>
        public decimal? DepreciationAmount
        {
            get { return Entity?.DepreciationAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.DepreciationAmount, value))
                {
                    Entity.DepreciationAmount = value;
                    RaisePropertyChanged(() => DepreciationAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.FahId"/>
        /// </summary>
        public string FahId
        {
            get { return Entity?.FahId; }
            set
            {
                if (Entity != null && !Equals(Entity.FahId, value))
                {
                    Entity.FahId = value;
                    RaisePropertyChanged(() => FahId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.CreditAmount"/>
        /// </summary>
        public decimal? CreditAmount
        {
            get { return Entity?.CreditAmount; }
            set
            {
                // IsCreditAmount is computed from this value, but this setter raises no
                // notification for IsCreditAmount.
                if (Entity != null && !Equals(Entity.CreditAmount, value))
                {
                    Entity.CreditAmount = value;
                    RaisePropertyChanged(() => CreditAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.InhVoucher"/>
        /// </summary>
        public string InhVoucher
        {
            get { return Entity?.InhVoucher; }
            set
            {
                if (Entity != null && !Equals(Entity.InhVoucher, value))
                {
                    Entity.InhVoucher = value;
                    RaisePropertyChanged(() => InhVoucher);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.AssetDescription"/>
        /// </summary>
        public string AssetDescription
        {
            get { return Entity?.AssetDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.AssetDescription, value))
                {
                    Entity.AssetDescription = value;
                    RaisePropertyChanged(() => AssetDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.Location"/>
        /// </summary>
        public string Location
        {
            get { return Entity?.Location; }
            set
            {
                if (Entity != null && !Equals(Entity.Location, value))
                {
                    Entity.Location = value;
                    RaisePropertyChanged(() => Location);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.SerialNo"/>
        /// </summary>
        public string SerialNo
        {
            get { return Entity?.SerialNo; }
            set
            {
                if (Entity != null && !Equals(Entity.SerialNo, value))
                {
                    Entity.SerialNo = value;
                    RaisePropertyChanged(() => SerialNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.AssetTag"/>
        /// </summary>
        public string AssetTag
        {
            get { return Entity?.AssetTag; }
            set
            {
                if (Entity != null && !Equals(Entity.AssetTag, value))
                {
                    Entity.AssetTag = value;
                    RaisePropertyChanged(() => AssetTag);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.DisposalDate"/>
        /// </summary>
        public DateTime? DisposalDate
        {
            get { return Entity?.DisposalDate; }
            set
            {
                // Nullable DateTime values compare by tick count alone. The same ticks with a
                // different DateTimeKind count as no change, and the stored Kind stays.
                if (Entity != null && !Equals(Entity.DisposalDate, value))
                {
                    Entity.DisposalDate = value;
                    RaisePropertyChanged(() => DisposalDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.SalesProceedsAmount"/>
        /// </summary>
        public decimal? SalesProceedsAmount
        {
            get { return Entity?.SalesProceedsAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.SalesProceedsAmount, value))
                {
                    Entity.SalesProceedsAmount = value;
                    RaisePropertyChanged(() => SalesProceedsAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.Comments"/>
        /// </summary>
        public string Comments
        {
            get { return Entity?.Comments; }
            set
            {
                if (Entity != null && !Equals(Entity.Comments, value))
                {
                    Entity.Comments = value;
                    RaisePropertyChanged(() => Comments);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.ImpairmentDate"/>
        /// </summary>
        public DateTime? ImpairmentDate
        {
            get { return Entity?.ImpairmentDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ImpairmentDate, value))
                {
                    // Independent of the ImpairmentChanged event: changing only this date does not
                    // raise it.
                    Entity.ImpairmentDate = value;
                    RaisePropertyChanged(() => ImpairmentDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.DepreciationStartDate"/>
        /// </summary>
        public DateTime? DepreciationStartDate
        {
            get { return Entity?.DepreciationStartDate; }
            set
            {
                if (Entity != null && !Equals(Entity.DepreciationStartDate, value))
                {
                    Entity.DepreciationStartDate = value;
                    RaisePropertyChanged(() => DepreciationStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.Date"/>
        /// </summary>
        public DateTime? Date
        {
            get { return Entity?.Date; }
            set
            {
                if (Entity != null && !Equals(Entity.Date, value))
                {
                    Entity.Date = value;
                    RaisePropertyChanged(() => Date);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.PurchasingReceivedDate"/>
        /// </summary>
        public DateTime? PurchasingReceivedDate
        {
            get { return Entity?.PurchasingReceivedDate; }
            set
            {
                if (Entity != null && !Equals(Entity.PurchasingReceivedDate, value))
                {
                    Entity.PurchasingReceivedDate = value;
                    RaisePropertyChanged(() => PurchasingReceivedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.PurchaseAmount"/>
        /// </summary>
        public decimal? PurchaseAmount
        {
            // Setting 0 over a null purchase amount writes the entity, notifies and calls
            // AddConditionalIsDirty, because null and 0 are different values here.
            get { return Entity?.PurchaseAmount; }
            set
            {
                if (Entity != null && !Equals(Entity.PurchaseAmount, value))
                {
                    Entity.PurchaseAmount = value;
                    RaisePropertyChanged(() => PurchaseAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.AssetNumber"/>
        /// </summary>
        public int? AssetNumber
        {
            get { return Entity?.AssetNumber; }
            set
            {
                // A nullable int compares by value, so 7 over 7 is no change, while 0 over null is
                // a change.
                if (Entity != null && !Equals(Entity.AssetNumber, value))
                {
                    Entity.AssetNumber = value;
                    RaisePropertyChanged(() => AssetNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.NetBookValue"/>
        /// </summary>
        public decimal? NetBookValue
        {
            // Written as a conditional rather than with the null-conditional operator used by most
            // getters, with the same result: null when Entity is null.
            get { return Entity != null ? Entity.NetBookValue : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.NetBookValue, value))
                {
                    Entity.NetBookValue = value;
                    RaisePropertyChanged(() => NetBookValue);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FixedAssetsDetailResponse.CoyId"/>
        /// </summary>
        public string CoyId
        {
            // The line's own company, held on the entity and editable. It is separate from
            // ParentInvCoyId, which the view model stores and which only the three-argument
            // constructor sets.
            get { return Entity != null ? Entity.CoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The company of the header's parent invoice.
        /// </summary>
        public string ParentInvCoyId { get; private set; }

        /// <summary>
        /// The status as its member; null for a status no member has.
        /// </summary>
        public FixedAssetStatus? FixedAssetStatus
        {
            // Recomputed from the current Status on each read, with nothing cached, so it follows
            // the entity's status string as it stands at that moment.
            get { return EnumsHelper.TryGetEnumById<FixedAssetStatus>(Status); }
        }

        /// <summary>
        /// Raised when the status changes.
        /// </summary>
        public event Action StatusChanged;

        /// <summary>
        /// Raised when the impairment flag or value changes.
        /// </summary>
        public event Action ImpairmentChanged;

        /// <summary>
        /// The impairment the line held when it was loaded for editing.
        /// </summary>
        public decimal? OldImpairmentAmount { get; private set; }

        /// <summary>
        /// A line with a credit amount.
        /// </summary>
        public bool IsCreditAmount
        {
            // A null amount compared with zero gives false. So null, 0 and a negative amount such
            // as -5 all give false, while 0.01 gives true. Being computed, it raises no
            // notification when CreditAmount changes.
            get { return CreditAmount > 0; }
        }

        /// <summary>
        /// Whether the header's credit is linked to a ledger voucher.
        /// </summary>
        public bool HasLinkedLedger { get; set; }

        /// <summary>
        /// Keeps the impairment held now as the earlier impairment, which a new impairment entered
        /// on the line replaces; an impaired line's own impairment stays in ImpairmentValue (read
        /// only), which the net book value check adds already.
        /// </summary>
        public void SetOldImpairmentAmount()
        {
            // With IsImpairment true the result is null, whatever ImpairmentValue holds. With
            // IsImpairment false and ImpairmentValue 250, it is 250. Before the first call
            // OldImpairmentAmount is null, and only this method sets it.
            OldImpairmentAmount = IsImpairment ? null : ImpairmentValue;
        }

        /// <summary>
        /// Tells of a transfer company written to the entity directly.
        /// </summary>
        public void CallOnTransferredToCoyChanged()
        {
            // Raises both notifications and calls AddConditionalIsDirty with no equality check.
            // Each call therefore counts as a change, even when the entity holds the values
            // already shown.
            RaisePropertyChanged(() => TransferredToCoy);
            RaisePropertyChanged(() => TransferredToCoyName);
            AddConditionalIsDirty();
        }

        #endregion
    }
}
