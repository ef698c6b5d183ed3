/*
 * Builds a view model that holds up to twenty-six authorisation-level lookup entries for an
 * accounting company, in five groups: purchase invoice, purchase invoice credit note, sales
 * invoice and sales invoice credit note with five levels each, and journal with six. The
 * constructor scans a list of lookup-code details once per level. It looks for an entry whose
 * FlnId equals the key that EnumsHelper returns for one EntityFinanceAuthorisationLimit member and
 * whose description is not blank, then wraps the first such entry in a child view model. Levels
 * with no match stay null. Cleanup releases the children, then the base class.
 */
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Accounts;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    /// <summary>
    /// Within this class, children are created only in the constructor and released only in
    /// Cleanup. Because every setter is public, other code can also replace a level. Whatever it
    /// assigns is what Cleanup will later clean up, and the replaced child is not cleaned by
    /// anything shown here.
    /// </summary>
    public class AccountingCompanyFNAttributeLookup : BaseViewModel
    {
        #region Properties        
        /// <summary>
        /// Backing fields for the five purchase invoice levels, filled from the Limit1Name to
        /// Limit5Name keys. Each stays null unless the constructor found a qualifying entry or a
        /// caller assigned the property. Cleanup reads these fields directly and skips the nulls.
        /// </summary>
        private FNAttributeLookupCodeDetailsViewModel _purchaseInvoiceAuthorisationLevel1;
        private FNAttributeLookupCodeDetailsViewModel _purchaseInvoiceAuthorisationLevel2;
        private FNAttributeLookupCodeDetailsViewModel _purchaseInvoiceAuthorisationLevel3;
        private FNAttributeLookupCodeDetailsViewModel _purchaseInvoiceAuthorisationLevel4;
        private FNAttributeLookupCodeDetailsViewModel _purchaseInvoiceAuthorisationLevel5;

        /// <summary>
        /// Purchase invoice credit note levels, filled in the constructor from the PLimit1Name to
        /// PLimit5Name keys.
        /// </summary>
        private FNAttributeLookupCodeDetailsViewModel _purchaseInvoiceCreditNoteAuthorisationLevel1;
        private FNAttributeLookupCodeDetailsViewModel _purchaseInvoiceCreditNoteAuthorisationLevel2;
        private FNAttributeLookupCodeDetailsViewModel _purchaseInvoiceCreditNoteAuthorisationLevel3;
        private FNAttributeLookupCodeDetailsViewModel _purchaseInvoiceCreditNoteAuthorisationLevel4;
        private FNAttributeLookupCodeDetailsViewModel _purchaseInvoiceCreditNoteAuthorisationLevel5;

        /// <summary>
        /// Sales invoice levels, filled from the SLimit1Name to SLimit5Name keys.
        /// </summary>
        private FNAttributeLookupCodeDetailsViewModel _salesInvoiceAuthorisationLevel1;
        private FNAttributeLookupCodeDetailsViewModel _salesInvoiceAuthorisationLevel2;
        private FNAttributeLookupCodeDetailsViewModel _salesInvoiceAuthorisationLevel3;
        private FNAttributeLookupCodeDetailsViewModel _salesInvoiceAuthorisationLevel4;
        private FNAttributeLookupCodeDetailsViewModel _salesInvoiceAuthorisationLevel5;

        /// <summary>
        /// Sales invoice credit note levels, filled from the ScLimit1Name to ScLimit5Name keys.
        /// </summary>
        private FNAttributeLookupCodeDetailsViewModel _salesInvoiceCreditNoteAuthorisationLevel1;
        private FNAttributeLookupCodeDetailsViewModel _salesInvoiceCreditNoteAuthorisationLevel2;
        private FNAttributeLookupCodeDetailsViewModel _salesInvoiceCreditNoteAuthorisationLevel3;
        private FNAttributeLookupCodeDetailsViewModel _salesInvoiceCreditNoteAuthorisationLevel4;
        private FNAttributeLookupCodeDetailsViewModel _salesInvoiceCreditNoteAuthorisationLevel5;

        /// <summary>
        /// Journal levels, matched to JLimit1Name through JLimit6Name. This group has six members
        /// where the other four have five, so any change that treats the groups alike must allow
        /// for the extra level.
        /// </summary>
        private FNAttributeLookupCodeDetailsViewModel _journalAuthorisationLevel1;
        private FNAttributeLookupCodeDetailsViewModel _journalAuthorisationLevel2;
        private FNAttributeLookupCodeDetailsViewModel _journalAuthorisationLevel3;
        private FNAttributeLookupCodeDetailsViewModel _journalAuthorisationLevel4;
        private FNAttributeLookupCodeDetailsViewModel _journalAuthorisationLevel5;
        private FNAttributeLookupCodeDetailsViewModel _journalAuthorisationLevel6;
        /// <summary>
        /// Every property below has the same shape. The getter returns the backing field, and the
        /// setter passes the base class's Set helper a lambda naming the property, the field by
        /// reference, and the new value. When copying a block, keep the lambda and the field in
        /// step, or one property's name gets paired with another property's field.
        /// </summary>
        public FNAttributeLookupCodeDetailsViewModel PurchaseInvoiceAuthorisationLevel1
        {
            get => _purchaseInvoiceAuthorisationLevel1;
            set
            {
                // Assigning through Set rather than writing the field means the constructor's
                // assignments also pass through the base class's change handling. Cleanup, by
                // contrast, writes the fields directly and so skips that helper.
                Set(() => PurchaseInvoiceAuthorisationLevel1, ref _purchaseInvoiceAuthorisationLevel1, value);
            }
        }
        /// <summary>
        /// Second purchase invoice level, set by the constructor from the entry keyed by
        /// Limit2Name.
        /// </summary>
        public FNAttributeLookupCodeDetailsViewModel PurchaseInvoiceAuthorisationLevel2
        {
            get => _purchaseInvoiceAuthorisationLevel2;
            set
            {
                Set(() => PurchaseInvoiceAuthorisationLevel2, ref _purchaseInvoiceAuthorisationLevel2, value);
            }
        }
        public FNAttributeLookupCodeDetailsViewModel PurchaseInvoiceAuthorisationLevel3
        {
            get => _purchaseInvoiceAuthorisationLevel3;
            set
            {
                Set(() => PurchaseInvoiceAuthorisationLevel3, ref _purchaseInvoiceAuthorisationLevel3, value);
            }
        }
        public FNAttributeLookupCodeDetailsViewModel PurchaseInvoiceAuthorisationLevel4
        {
            get => _purchaseInvoiceAuthorisationLevel4;
            set
            {
                Set(() => PurchaseInvoiceAuthorisationLevel4, ref _purchaseInvoiceAuthorisationLevel4, value);
            }
        }
        /// <summary>
        /// Fifth and last purchase invoice level, set from the Limit5Name entry.
        /// </summary>
        public FNAttributeLookupCodeDetailsViewModel PurchaseInvoiceAuthorisationLevel5
        {
            get => _purchaseInvoiceAuthorisationLevel5;
            set
            {
                Set(() => PurchaseInvoiceAuthorisationLevel5, ref _purchaseInvoiceAuthorisationLevel5, value);
            }
        }
        /// <summary>
        /// First purchase invoice credit note level, set from the PLimit1Name entry.
        /// </summary>
        public FNAttributeLookupCodeDetailsViewModel PurchaseInvoiceCreditNoteAuthorisationLevel1
        {
            get => _purchaseInvoiceCreditNoteAuthorisationLevel1;
            set
            {
                Set(() => PurchaseInvoiceCreditNoteAuthorisationLevel1, ref _purchaseInvoiceCreditNoteAuthorisationLevel1, value);
            }
        }
        public FNAttributeLookupCodeDetailsViewModel PurchaseInvoiceCreditNoteAuthorisationLevel2
        {
            get => _purchaseInvoiceCreditNoteAuthorisationLevel2;
            set
            {
                Set(() => PurchaseInvoiceCreditNoteAuthorisationLevel2, ref _purchaseInvoiceCreditNoteAuthorisationLevel2, value);
            }
        }
        public FNAttributeLookupCodeDetailsViewModel PurchaseInvoiceCreditNoteAuthorisationLevel3
        {
            get => _purchaseInvoiceCreditNoteAuthorisationLevel3;
            set
            {
                Set(() => PurchaseInvoiceCreditNoteAuthorisationLevel3, ref _purchaseInvoiceCreditNoteAuthorisationLevel3, value);
            }
        }
        public FNAttributeLookupCodeDetailsViewModel PurchaseInvoiceCreditNoteAuthorisationLevel4
        {
            get => _purchaseInvoiceCreditNoteAuthorisationLevel4;
            set
            {
                Set(() => PurchaseInvoiceCreditNoteAuthorisationLevel4, ref _purchaseInvoiceCreditNoteAuthorisationLevel4, value);
            }
        }
        /// <summary>
        /// Last purchase invoice credit note level, set from the PLimit5Name entry.
        /// </summary>
        public FNAttributeLookupCodeDetailsViewModel PurchaseInvoiceCreditNoteAuthorisationLevel5
        {
            get => _purchaseInvoiceCreditNoteAuthorisationLevel5;
            set
            {
                Set(() => PurchaseInvoiceCreditNoteAuthorisationLevel5, ref _purchaseInvoiceCreditNoteAuthorisationLevel5, value);
            }
        }

        /// <summary>
        /// First sales invoice level, set from the SLimit1Name entry.
        /// </summary>
        public FNAttributeLookupCodeDetailsViewModel SalesInvoiceAuthorisationLevel1
        {
            get => _salesInvoiceAuthorisationLevel1;
            set
            {
                Set(() => SalesInvoiceAuthorisationLevel1, ref _salesInvoiceAuthorisationLevel1, value);
            }
        }
        public FNAttributeLookupCodeDetailsViewModel SalesInvoiceAuthorisationLevel2
        {
            get => _salesInvoiceAuthorisationLevel2;
            set
            {
                Set(() => SalesInvoiceAuthorisationLevel2, ref _salesInvoiceAuthorisationLevel2, value);
            }
        }
        public FNAttributeLookupCodeDetailsViewModel SalesInvoiceAuthorisationLevel3
        {
            get => _salesInvoiceAuthorisationLevel3;
            set
            {
                Set(() => SalesInvoiceAuthorisationLevel3, ref _salesInvoiceAuthorisationLevel3, value);
            }
        }
        public FNAttributeLookupCodeDetailsViewModel SalesInvoiceAuthorisationLevel4
        {
            get => _salesInvoiceAuthorisationLevel4;
            set
            {
                Set(() => SalesInvoiceAuthorisationLevel4, ref _salesInvoiceAuthorisationLevel4, value);
            }
        }
        /// <summary>
        /// Last sales invoice level, set from the SLimit5Name entry.
        /// </summary>
        public FNAttributeLookupCodeDetailsViewModel SalesInvoiceAuthorisationLevel5
        {
            get => _salesInvoiceAuthorisationLevel5;
            set
            {
                Set(() => SalesInvoiceAuthorisationLevel5, ref _salesInvoiceAuthorisationLevel5, value);
            }
        }
        /// <summary>
        /// First sales invoice credit note level, set from the ScLimit1Name entry.
        /// </summary>
        public FNAttributeLookupCodeDetailsViewModel SalesInvoiceCreditNoteAuthorisationLevel1
        {
            get => _salesInvoiceCreditNoteAuthorisationLevel1;
            set
            {
                Set(() => SalesInvoiceCreditNoteAuthorisationLevel1, ref _salesInvoiceCreditNoteAuthorisationLevel1, value);
            }
        }
        public FNAttributeLookupCodeDetailsViewModel SalesInvoiceCreditNoteAuthorisationLevel2
        {
            get => _salesInvoiceCreditNoteAuthorisationLevel2;
            set
            {
                Set(() => SalesInvoiceCreditNoteAuthorisationLevel2, ref _salesInvoiceCreditNoteAuthorisationLevel2, value);
            }
        }
        public FNAttributeLookupCodeDetailsViewModel SalesInvoiceCreditNoteAuthorisationLevel3
        {
            get => _salesInvoiceCreditNoteAuthorisationLevel3;
            set
            {
                Set(() => SalesInvoiceCreditNoteAuthorisationLevel3, ref _salesInvoiceCreditNoteAuthorisationLevel3, value);
            }
        }
        public FNAttributeLookupCodeDetailsViewModel SalesInvoiceCreditNoteAuthorisationLevel4
        {
            get => _salesInvoiceCreditNoteAuthorisationLevel4;
            set
            {
                Set(() => SalesInvoiceCreditNoteAuthorisationLevel4, ref _salesInvoiceCreditNoteAuthorisationLevel4, value);
            }
        }
        /// <summary>
        /// Last sales invoice credit note level, set from the ScLimit5Name entry.
        /// </summary>
        public FNAttributeLookupCodeDetailsViewModel SalesInvoiceCreditNoteAuthorisationLevel5
        {
            get => _salesInvoiceCreditNoteAuthorisationLevel5;
            set
            {
                Set(() => SalesInvoiceCreditNoteAuthorisationLevel5, ref _salesInvoiceCreditNoteAuthorisationLevel5, value);
            }
        }

        /// <summary>
        /// First journal level, set from the JLimit1Name entry.
        /// </summary>
        public FNAttributeLookupCodeDetailsViewModel JournalAuthorisationLevel1
        {
            get => _journalAuthorisationLevel1;
            set
            {
                Set(() => JournalAuthorisationLevel1, ref _journalAuthorisationLevel1, value);
            }
        }
        public FNAttributeLookupCodeDetailsViewModel JournalAuthorisationLevel2
        {
            get => _journalAuthorisationLevel2;
            set
            {
                Set(() => JournalAuthorisationLevel2, ref _journalAuthorisationLevel2, value);
            }
        }
        public FNAttributeLookupCodeDetailsViewModel JournalAuthorisationLevel3
        {
            get => _journalAuthorisationLevel3;
            set
            {
                Set(() => JournalAuthorisationLevel3, ref _journalAuthorisationLevel3, value);
            }
        }
        public FNAttributeLookupCodeDetailsViewModel JournalAuthorisationLevel4
        {
            get => _journalAuthorisationLevel4;
            set
            {
                Set(() => JournalAuthorisationLevel4, ref _journalAuthorisationLevel4, value);
            }
        }
        public FNAttributeLookupCodeDetailsViewModel JournalAuthorisationLevel5
        {
            get => _journalAuthorisationLevel5;
            set
            {
                Set(() => JournalAuthorisationLevel5, ref _journalAuthorisationLevel5, value);
            }
        }
        /// <summary>
        /// Sixth journal level, set from JLimit6Name. It is the only sixth level in the class, and
        /// its constructor block and Cleanup block are the last of each.
        /// </summary>
        public FNAttributeLookupCodeDetailsViewModel JournalAuthorisationLevel6
        {
            get => _journalAuthorisationLevel6;
            set
            {
                Set(() => JournalAuthorisationLevel6, ref _journalAuthorisationLevel6, value);
            }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Takes the navigation context, which goes straight to the base constructor before the
        /// body runs, and the list of lookup details. The list must not be null, since the first
        /// Any call would throw; an empty list is accepted and leaves all twenty-six levels null.
        /// The list is only read, not kept, so later additions or removals in it do not reach this
        /// object.
        /// </summary>
        public AccountingCompanyFNAttributeLookup(INavigationContext context, List<FNAttributeLookupCodeDetails> FNAttributeLookupCodeDetails) : base(context)
        {
            // Each of the twenty-six blocks has three steps. Any tests whether some entry has the
            // FlnId for one limit key and a description that is not null, empty or whitespace.
            // FirstOrDefault then fetches the first such entry with the identical predicate, and a
            // null check guards the assignment. The key is computed by EnumsHelper.GetKeyValue
            // inside the lambda, once per element examined rather than once per block.
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.Limit1Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                // Because the predicate repeats the Any test, item is the first qualifying entry
                // in list order. For example, suppose two entries carry the Limit1Name key, the
                // first with a description of a single space and the second with real text. Any is
                // true because of the second entry, and FirstOrDefault skips the first and returns
                // the second. If both had real text, the first would win and the second would be
                // ignored.
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.Limit1Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                // This check keeps the assignment from ever wrapping a null entry, whatever the
                // preceding Any returned.
                if (item != null)
                {
                    // The wrapper is built with this object's inherited NavigationContext and
                    // assigned through the property, so it passes through Set. An entry with a
                    // blank description never produces a wrapper, so a level whose only entries
                    // are blank remains null.
                    PurchaseInvoiceAuthorisationLevel1 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            // Second purchase invoice level, keyed by Limit2Name. From here on the blocks differ
            // only in the enum member and the target property. Adding a level therefore means
            // adding a field, a property, a block here and a matching block in Cleanup.
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.Limit2Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.Limit2Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    PurchaseInvoiceAuthorisationLevel2 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            // Limit3Name feeds the third purchase invoice level.
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.Limit3Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.Limit3Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    PurchaseInvoiceAuthorisationLevel3 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            // Limit4Name feeds the fourth purchase invoice level.
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.Limit4Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.Limit4Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    PurchaseInvoiceAuthorisationLevel4 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            // Limit5Name feeds the fifth purchase invoice level, the last of that group.
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.Limit5Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.Limit5Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    PurchaseInvoiceAuthorisationLevel5 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            // The PLimit keys feed the purchase invoice credit note group; PLimit1Name goes to its
            // first level.
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.PLimit1Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.PLimit1Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    PurchaseInvoiceCreditNoteAuthorisationLevel1 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            // PLimit2Name feeds the second purchase invoice credit note level.
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.PLimit2Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.PLimit2Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    PurchaseInvoiceCreditNoteAuthorisationLevel2 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.PLimit3Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.PLimit3Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    PurchaseInvoiceCreditNoteAuthorisationLevel3 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.PLimit4Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.PLimit4Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    PurchaseInvoiceCreditNoteAuthorisationLevel4 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            // PLimit5Name closes the purchase invoice credit note group.
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.PLimit5Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.PLimit5Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    PurchaseInvoiceCreditNoteAuthorisationLevel5 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            // The SLimit keys feed the sales invoice group, starting with SLimit1Name for level
            // one.
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.SLimit1Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.SLimit1Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    SalesInvoiceAuthorisationLevel1 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.SLimit2Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.SLimit2Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    SalesInvoiceAuthorisationLevel2 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.SLimit3Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.SLimit3Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    SalesInvoiceAuthorisationLevel3 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.SLimit4Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.SLimit4Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    SalesInvoiceAuthorisationLevel4 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            // SLimit5Name closes the sales invoice group.
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.SLimit5Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.SLimit5Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    SalesInvoiceAuthorisationLevel5 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            // The ScLimit keys feed the sales invoice credit note group, starting with
            // ScLimit1Name for level one.
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.ScLimit1Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.ScLimit1Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    SalesInvoiceCreditNoteAuthorisationLevel1 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.ScLimit2Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.ScLimit2Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    SalesInvoiceCreditNoteAuthorisationLevel2 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.ScLimit3Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.ScLimit3Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    SalesInvoiceCreditNoteAuthorisationLevel3 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.ScLimit4Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.ScLimit4Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    SalesInvoiceCreditNoteAuthorisationLevel4 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            // ScLimit5Name closes the sales invoice credit note group.
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.ScLimit5Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.ScLimit5Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    SalesInvoiceCreditNoteAuthorisationLevel5 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            // The JLimit keys feed the journal group, which runs to six blocks. Example: given
            // three entries with descriptions, keyed to Limit1Name, SLimit3Name and JLimit6Name,
            // the constructor sets PurchaseInvoiceAuthorisationLevel1,
            // SalesInvoiceAuthorisationLevel3 and JournalAuthorisationLevel6. The other
            // twenty-three properties stay null.
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.JLimit1Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.JLimit1Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    JournalAuthorisationLevel1 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.JLimit2Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.JLimit2Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    JournalAuthorisationLevel2 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.JLimit3Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.JLimit3Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    JournalAuthorisationLevel3 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.JLimit4Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.JLimit4Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    JournalAuthorisationLevel4 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.JLimit5Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.JLimit5Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    JournalAuthorisationLevel5 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
            // JLimit6Name has no counterpart in the other groups. Every block runs independently,
            // so JournalAuthorisationLevel6 can stay null while lower journal levels are set, and
            // the reverse also holds.
            if (FNAttributeLookupCodeDetails.Any(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.JLimit6Name) && !string.IsNullOrWhiteSpace(x.FlnDescription)))
            {
                var item = FNAttributeLookupCodeDetails.FirstOrDefault(x => x.FlnId == EnumsHelper.GetKeyValue<EntityFinanceAuthorisationLimit>(EntityFinanceAuthorisationLimit.JLimit6Name) && !string.IsNullOrWhiteSpace(x.FlnDescription));
                if (item != null)
                {
                    JournalAuthorisationLevel6 = new FNAttributeLookupCodeDetailsViewModel(item, NavigationContext);
                }
            }
        }
        #endregion Constructor

        #region Clearup
        /// <summary>
        /// Releases the children and then the base class. Each field is tested for null because any
        /// level may never have been filled. A present child has its own Cleanup called while this
        /// object still holds it, and only then is the field cleared. After the call every property
        /// returns null, and a second call finds all fields null and only repeats base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // The same clean-then-drop pattern repeats for all twenty-six fields, in the order the
            // fields are declared.
            if (_purchaseInvoiceAuthorisationLevel1 != null)
            {
                _purchaseInvoiceAuthorisationLevel1.Cleanup();
                // Clearing the field after the child's Cleanup stops a repeated Cleanup from
                // cleaning the same child twice. It also makes the property report null instead of
                // a released child.
                _purchaseInvoiceAuthorisationLevel1 = null;
            }
            if (_purchaseInvoiceAuthorisationLevel2 != null)
            {
                _purchaseInvoiceAuthorisationLevel2.Cleanup();
                _purchaseInvoiceAuthorisationLevel2 = null;
            }
            if (_purchaseInvoiceAuthorisationLevel3 != null)
            {
                _purchaseInvoiceAuthorisationLevel3.Cleanup();
                _purchaseInvoiceAuthorisationLevel3 = null;
            }
            if (_purchaseInvoiceAuthorisationLevel4 != null)
            {
                _purchaseInvoiceAuthorisationLevel4.Cleanup();
                _purchaseInvoiceAuthorisationLevel4 = null;
            }
            if (_purchaseInvoiceAuthorisationLevel5 != null)
            {
                _purchaseInvoiceAuthorisationLevel5.Cleanup();
                _purchaseInvoiceAuthorisationLevel5 = null;
            }
            // Purchase invoice credit note fields, released the same way.
            if (_purchaseInvoiceCreditNoteAuthorisationLevel1 != null)
            {
                _purchaseInvoiceCreditNoteAuthorisationLevel1.Cleanup();
                _purchaseInvoiceCreditNoteAuthorisationLevel1 = null;
            }
            if (_purchaseInvoiceCreditNoteAuthorisationLevel2 != null)
            {
                _purchaseInvoiceCreditNoteAuthorisationLevel2.Cleanup();
                _purchaseInvoiceCreditNoteAuthorisationLevel2 = null;
            }
            if (_purchaseInvoiceCreditNoteAuthorisationLevel3 != null)
            {
                _purchaseInvoiceCreditNoteAuthorisationLevel3.Cleanup();
                _purchaseInvoiceCreditNoteAuthorisationLevel3 = null;
            }
            if (_purchaseInvoiceCreditNoteAuthorisationLevel4 != null)
            {
                _purchaseInvoiceCreditNoteAuthorisationLevel4.Cleanup();
                _purchaseInvoiceCreditNoteAuthorisationLevel4 = null;
            }
            if (_purchaseInvoiceCreditNoteAuthorisationLevel5 != null)
            {
                _purchaseInvoiceCreditNoteAuthorisationLevel5.Cleanup();
                _purchaseInvoiceCreditNoteAuthorisationLevel5 = null;
            }
            // Sales invoice fields, released the same way.
            if (_salesInvoiceAuthorisationLevel1 != null)
            {
                _salesInvoiceAuthorisationLevel1.Cleanup();
                _salesInvoiceAuthorisationLevel1 = null;
            }
            if (_salesInvoiceAuthorisationLevel2 != null)
            {
                _salesInvoiceAuthorisationLevel2.Cleanup();
                _salesInvoiceAuthorisationLevel2 = null;
            }
            if (_salesInvoiceAuthorisationLevel3 != null)
            {
                _salesInvoiceAuthorisationLevel3.Cleanup();
                _salesInvoiceAuthorisationLevel3 = null;
            }
            if (_salesInvoiceAuthorisationLevel4 != null)
            {
                _salesInvoiceAuthorisationLevel4.Cleanup();
                _salesInvoiceAuthorisationLevel4 = null;
            }
            if (_salesInvoiceAuthorisationLevel5 != null)
            {
                _salesInvoiceAuthorisationLevel5.Cleanup();
                _salesInvoiceAuthorisationLevel5 = null;
            }
            // Sales invoice credit note fields, released the same way.
            if (_salesInvoiceCreditNoteAuthorisationLevel1 != null)
            {
                _salesInvoiceCreditNoteAuthorisationLevel1.Cleanup();
                _salesInvoiceCreditNoteAuthorisationLevel1 = null;
            }
            if (_salesInvoiceCreditNoteAuthorisationLevel2 != null)
            {
                _salesInvoiceCreditNoteAuthorisationLevel2.Cleanup();
                _salesInvoiceCreditNoteAuthorisationLevel2 = null;
            }
            if (_salesInvoiceCreditNoteAuthorisationLevel3 != null)
            {
                _salesInvoiceCreditNoteAuthorisationLevel3.Cleanup();
                _salesInvoiceCreditNoteAuthorisationLevel3 = null;
            }
            if (_salesInvoiceCreditNoteAuthorisationLevel4 != null)
            {
                _salesInvoiceCreditNoteAuthorisationLevel4.Cleanup();
                _salesInvoiceCreditNoteAuthorisationLevel4 = null;
            }
            if (_salesInvoiceCreditNoteAuthorisationLevel5 != null)
            {
                _salesInvoiceCreditNoteAuthorisationLevel5.Cleanup();
                _salesInvoiceCreditNoteAuthorisationLevel5 = null;
            }
            // Journal fields, released the same way.
            if (_journalAuthorisationLevel1 != null)
            {
                _journalAuthorisationLevel1.Cleanup();
                _journalAuthorisationLevel1 = null;
            }
            if (_journalAuthorisationLevel2 != null)
            {
                _journalAuthorisationLevel2.Cleanup();
                _journalAuthorisationLevel2 = null;
            }
            if (_journalAuthorisationLevel3 != null)
            {
                _journalAuthorisationLevel3.Cleanup();
                _journalAuthorisationLevel3 = null;
            }
            if (_journalAuthorisationLevel4 != null)
            {
                _journalAuthorisationLevel4.Cleanup();
                _journalAuthorisationLevel4 = null;
            }
            if (_journalAuthorisationLevel5 != null)
            {
                _journalAuthorisationLevel5.Cleanup();
                _journalAuthorisationLevel5 = null;
            }
            // The sixth journal field is the one extra block in this method; it is easy to miss
            // when adding or removing levels.
            if (_journalAuthorisationLevel6 != null)
            {
                _journalAuthorisationLevel6.Cleanup();
                _journalAuthorisationLevel6 = null;
            }
            // The base class is cleaned only after every child has been released. Moving this call
            // earlier would run the base cleanup while children built with the inherited
            // NavigationContext are still live.
            base.Cleanup();
        }
        #endregion
    }
}
