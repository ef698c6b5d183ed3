/*
 * Wraps a FixedAssetsHeaderResponse for display and editing, and also keeps the view state used to
 * show the header's lines. Entity-backed properties read through Entity. When a value differs by
 * static object.Equals, they write it, raise the change notification and call
 * AddConditionalIsDirty; with a null Entity, reads give null or default and writes do nothing. The
 * expansion flag, the no-items flag and the collection of FixedAssetsDetailResponseViewModel lines
 * live in fields of this view model, not the entity. They change through Set, or through
 * SetIsBidRequestExpanded and SetNoItemsFound. IsCreditAmount and HasLinkedLedger are computed on
 * read from CreditAmount and GLLinkedVoucher.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A fixed assets header response, as its views show and edit it.
    /// </summary>
    public class FixedAssetsHeaderResponseViewModel : BaseEntityWrapper<FixedAssetsHeaderResponse>
    {
        #region Constructors

        /// <summary>
        /// Leaves Entity to the base parameterless constructor. The view-state fields start false
        /// and null either way.
        /// </summary>
        public FixedAssetsHeaderResponseViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing header, passing false as the third base argument and forwarding both
        /// flags unchanged.
        /// </summary>
        public FixedAssetsHeaderResponseViewModel(FixedAssetsHeaderResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FixedAssetsHeaderResponse.Voucher"/>
        /// </summary>
        public string Voucher
        {
            get { return Entity?.Voucher; }
            set
            {
                // HasLinkedLedger reads GLLinkedVoucher, not this voucher, so changing this value
                // leaves HasLinkedLedger as it was.
                if (Entity != null && !Equals(Entity.Voucher, value))
                {
                    Entity.Voucher = value;
                    RaisePropertyChanged(() => Voucher);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsHeaderResponse.CompanyId"/>
        /// </summary>
        public string CompanyId
        {
            get { return Entity?.CompanyId; }
            set
            {
                if (Entity != null && !Equals(Entity.CompanyId, value))
                {
                    Entity.CompanyId = value;
                    RaisePropertyChanged(() => CompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsHeaderResponse.AssetClassId"/>
        /// </summary>
        public string AssetClassId
        {
            get { return Entity?.AssetClassId; }
            set
            {
                if (Entity != null && !Equals(Entity.AssetClassId, value))
                {
                    Entity.AssetClassId = value;
                    RaisePropertyChanged(() => AssetClassId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsHeaderResponse.InvoiceCreditNoteVouchers"/>
        /// </summary>
        public string InvoiceCreditNoteVouchers
        {
            get { return Entity?.InvoiceCreditNoteVouchers; }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceCreditNoteVouchers, value))
                {
                    Entity.InvoiceCreditNoteVouchers = value;
                    RaisePropertyChanged(() => InvoiceCreditNoteVouchers);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsHeaderResponse.Supplier"/>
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
        /// <see cref="FixedAssetsHeaderResponse.AssetProjectId"/>
        /// </summary>
        public string AssetProjectId
        {
            get { return Entity?.AssetProjectId; }
            set
            {
                if (Entity != null && !Equals(Entity.AssetProjectId, value))
                {
                    Entity.AssetProjectId = value;
                    RaisePropertyChanged(() => AssetProjectId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsHeaderResponse.GLLinkedVoucher"/>
        /// </summary>
        public string GLLinkedVoucher
        {
            get { return Entity?.GLLinkedVoucher; }
            set
            {
                // HasLinkedLedger is derived from this value but gets no change notification here.
                // Setting "" or "  " makes it false, the same as null.
                if (Entity != null && !Equals(Entity.GLLinkedVoucher, value))
                {
                    Entity.GLLinkedVoucher = value;
                    RaisePropertyChanged(() => GLLinkedVoucher);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsHeaderResponse.JrnType"/>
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
        /// <see cref="FixedAssetsHeaderResponse.CreditAmount"/>
        /// </summary>
        public decimal? CreditAmount
        {
            get { return Entity?.CreditAmount; }
            set
            {
                // IsCreditAmount reads this value, yet this setter raises no notification for
                // IsCreditAmount.
                if (Entity != null && !Equals(Entity.CreditAmount, value))
                {
                    Entity.CreditAmount = value;
                    RaisePropertyChanged(() => CreditAmount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsHeaderResponse.GLLinkedJrnType"/>
        /// </summary>
        public string GLLinkedJrnType
        {
            get { return Entity?.GLLinkedJrnType; }
            set
            {
                if (Entity != null && !Equals(Entity.GLLinkedJrnType, value))
                {
                    Entity.GLLinkedJrnType = value;
                    RaisePropertyChanged(() => GLLinkedJrnType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsHeaderResponse.DocumentEttId"/>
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

        /// <summary>
        /// <see cref="FixedAssetsHeaderResponse.AssetsDescription"/>
        /// </summary>
        public string AssetsDescription
        {
            get { return Entity?.AssetsDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.AssetsDescription, value))
                {
                    Entity.AssetsDescription = value;
                    RaisePropertyChanged(() => AssetsDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsHeaderResponse.UsefulLifeInMonth"/>
        /// </summary>
        public int? UsefulLifeInMonth
        {
            get { return Entity?.UsefulLifeInMonth; }
            set
            {
                // Null and 0 are distinct here, so setting 0 months over null is written and
                // notified.
                if (Entity != null && !Equals(Entity.UsefulLifeInMonth, value))
                {
                    Entity.UsefulLifeInMonth = value;
                    RaisePropertyChanged(() => UsefulLifeInMonth);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsHeaderResponse.AssetSubclassId"/>
        /// </summary>
        public string AssetSubclassId
        {
            get { return Entity?.AssetSubclassId; }
            set
            {
                if (Entity != null && !Equals(Entity.AssetSubclassId, value))
                {
                    Entity.AssetSubclassId = value;
                    RaisePropertyChanged(() => AssetSubclassId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsHeaderResponse.AssetProjectDescription"/>
        /// </summary>
        public string AssetProjectDescription
        {
            get { return Entity?.AssetProjectDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.AssetProjectDescription, value))
                {
                    Entity.AssetProjectDescription = value;
                    RaisePropertyChanged(() => AssetProjectDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsHeaderResponse.AssetProjectShortCode"/>
        /// </summary>
        public string AssetProjectShortCode
        {
            get { return Entity?.AssetProjectShortCode; }
            set
            {
                if (Entity != null && !Equals(Entity.AssetProjectShortCode, value))
                {
                    Entity.AssetProjectShortCode = value;
                    RaisePropertyChanged(() => AssetProjectShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsHeaderResponse.Identifier"/>
        /// </summary>
        public string Identifier
        {
            // Written as a conditional, with the same null-when-no-entity result as the
            // null-conditional getters above.
            get { return Entity != null ? Entity.Identifier : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Identifier, value))
                {
                    Entity.Identifier = value;
                    RaisePropertyChanged(() => Identifier);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FixedAssetsHeaderResponse.AccountId"/>
        /// </summary>
        public string AccountId
        {
            get { return Entity != null ? Entity.AccountId : default(string); }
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
        /// <see cref="FixedAssetsHeaderResponse.ChartDescription"/>
        /// </summary>
        public string ChartDescription
        {
            get { return Entity != null ? Entity.ChartDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChartDescription, value))
                {
                    Entity.ChartDescription = value;
                    RaisePropertyChanged(() => ChartDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsHeaderResponse.Date"/>
        /// </summary>
        public DateTime? Date
        {
            get { return Entity != null ? Entity.Date : default(DateTime?); }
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
        /// <see cref="FixedAssetsHeaderResponse.Quantity"/>
        /// </summary>
        public int? Quantity
        {
            get { return Entity != null ? Entity.Quantity : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.Quantity, value))
                {
                    Entity.Quantity = value;
                    RaisePropertyChanged(() => Quantity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsHeaderResponse.Value"/>
        /// </summary>
        public decimal? Value
        {
            get { return Entity != null ? Entity.Value : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.Value, value))
                {
                    Entity.Value = value;
                    RaisePropertyChanged(() => Value);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsHeaderResponse.StatusList"/>
        /// </summary>
        public List<FixedAssetStatus> StatusList
        {
            get { return Entity != null ? Entity.StatusList : default(List<FixedAssetStatus>); }
            set
            {
                // Compared by reference, as in the request view model. A fresh list with equal
                // contents counts as a change, while in-place edits to the current list raise
                // nothing here.
                if (Entity != null && !Equals(Entity.StatusList, value))
                {
                    Entity.StatusList = value;
                    RaisePropertyChanged(() => StatusList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FixedAssetsHeaderResponse.NetBookValue"/>
        /// </summary>
        public decimal? NetBookValue
        {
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

        /// <summary>
        /// <see cref="FixedAssetsHeaderResponse.ParentInvCoyId"/>
        /// </summary>
        public string ParentInvCoyId
        {
            // Held on the entity and settable here. The detail view model's ParentInvCoyId is
            // different: that view model stores it itself and sets it only in its constructor.
            get { return Entity != null ? Entity.ParentInvCoyId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ParentInvCoyId, value))
                {
                    Entity.ParentInvCoyId = value;
                    RaisePropertyChanged(() => ParentInvCoyId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// The header, with the context first as the asset edit dialog passes it.
        /// </summary>
        public FixedAssetsHeaderResponseViewModel(INavigationContext navigationContext, FixedAssetsHeaderResponse entity)
            : this(entity, navigationContext)
        {
        }

        /// <summary>
        /// Backing fields for view state only. They are not part of the entity, so they keep
        /// working when Entity is null.
        /// </summary>
        private bool _isFixedAssetDetailExpanded;
        private bool _noItemsFound;
        /// <summary>
        /// Null until something assigns a collection; this class never creates one itself.
        /// </summary>
        private SpecialisedObservableCollection<FixedAssetsDetailResponseViewModel> _fixedAssetsRowDetails;

        /// <summary>
        /// Whether the header shows its lines.
        /// </summary>
        public bool IsFixedAssetDetailExpanded
        {
            get { return _isFixedAssetDetailExpanded; }
            // Goes through Set, unlike SetIsBidRequestExpanded, which writes the field and raises
            // the notification itself. Neither path calls AddConditionalIsDirty.
            set { Set(() => IsFixedAssetDetailExpanded, ref _isFixedAssetDetailExpanded, value); }
        }

        /// <summary>
        /// Whether the expanded header found no lines.
        /// </summary>
        public bool NoItemsFound
        {
            get { return _noItemsFound; }
            set { Set(() => NoItemsFound, ref _noItemsFound, value); }
        }

        /// <summary>
        /// The lines of the header, loaded when it expands.
        /// </summary>
        public SpecialisedObservableCollection<FixedAssetsDetailResponseViewModel> FixedAssetsRowDetails
        {
            get { return _fixedAssetsRowDetails; }
            // This setter swaps the whole collection reference. Adding or removing lines in the
            // current collection does not pass through here.
            set { Set(() => FixedAssetsRowDetails, ref _fixedAssetsRowDetails, value); }
        }

        /// <summary>
        /// A header with a credit amount.
        /// </summary>
        public bool IsCreditAmount
        {
            // A null amount compared with zero gives false. So null, 0 and -5 give false, while
            // 0.01 gives true. No notification follows a change to CreditAmount.
            get { return CreditAmount > 0; }
        }

        /// <summary>
        /// Whether the credit is linked to a ledger voucher.
        /// </summary>
        public bool HasLinkedLedger
        {
            // Null, "" and whitespace-only text such as "  " give false; any other text, such as
            // "V1", gives true.
            get { return !string.IsNullOrWhiteSpace(GLLinkedVoucher); }
        }

        /// <summary>
        /// Expands or collapses the header, always telling of it.
        /// </summary>
        public void SetIsBidRequestExpanded(bool value)
        {
            // Writes the backing field directly, then raises the notification for
            // IsFixedAssetDetailExpanded, so bindings refresh even when value equals the current
            // state.
            _isFixedAssetDetailExpanded = value;
            RaisePropertyChanged(() => IsFixedAssetDetailExpanded);
        }

        /// <summary>
        /// Sets whether no lines were found, always telling of it.
        /// </summary>
        public void SetNoItemsFound(bool value)
        {
            // Bypasses Set, so calling this with false while the flag is already false still
            // raises the NoItemsFound notification.
            _noItemsFound = value;
            RaisePropertyChanged(() => NoItemsFound);
        }

        #endregion
    }
}
