/*
 * Wraps an accounting company's extra-info response and exposes its twenty-six nullable limits for
 * binding: five each for invoices, credit notes, sales invoices and sales credit notes, and six
 * for journals. Every limit follows one pattern. The getter reads the entity and yields null when
 * there is none. The setter writes only when the value differs, then calls AddConditionalIsDirty,
 * and raises the change notice whether or not anything changed. A null response given to the
 * constructor is replaced by a new empty one, so edits have an object to land in.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting.Generated
{
    /// <summary>
    /// An accounting company's extra info (its authorisation limits for invoices, credit notes and
    /// journals), as the entity account master's authorisation tab edits it.
    /// </summary>
    public class AcccompanyextraInfoDetailViewModel : BaseEntityWrapper<AcccompanyextraInfoResponse>
    {
        #region Constructors

        /// <summary>
        /// The base receives false in the slot before isStartMarkingDirty. It never receives null
        /// here, because of the coalescing on entity.
        /// </summary>
        public AcccompanyextraInfoDetailViewModel(AcccompanyextraInfoResponse entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity ?? new AcccompanyextraInfoResponse(), context, false, isStartMarkingDirty)
        {
        }

        #endregion

        #region Properties

        // The limits the authorisation tab edits; a change marks the record dirty so the tab can save it.
        public decimal? AceInvoiceLimit1
        {
            // Null here means either that there is no entity or that the limit is unset; callers
            // cannot tell the two apart from this value.
            get => Entity?.AceInvoiceLimit1;
            set
            {
                // Without an entity the set is dropped: nothing is stored, marked dirty or
                // announced.
                if (Entity != null)
                {
                    // Static object.Equals works on the boxed values. Null equals null, null
                    // differs from 0, and 250m equals 250.00m because decimal compares by value.
                    // So re-entering the same amount with a different scale is not a change, and
                    // the stored scale stays.
                    if (!Equals(Entity.AceInvoiceLimit1, value))
                    {
                        Entity.AceInvoiceLimit1 = value;
                        // This runs only after a real change, so an equal value never marks the
                        // record dirty.
                        AddConditionalIsDirty();
                    }
                    // The notice sits outside the change check, so listeners re-read the stored
                    // value after every set. Entering 250.00 over a stored 250 hands them back
                    // 250.
                    RaisePropertyChanged(() => AceInvoiceLimit1);
                }
            }
        }

        /// <summary>
        /// Trace: the stored value is null and 1000 is entered. The values are not equal, so 1000
        /// is stored, AddConditionalIsDirty runs, then the notice fires.
        /// </summary>
        public decimal? AceInvoiceLimit2
        {
            get => Entity?.AceInvoiceLimit2;
            set
            {
                if (Entity != null)
                {
                    // The comparison is with the entity's current field, not a saved original.
                    // Changing 100 to 200 and back to 100 calls AddConditionalIsDirty on both
                    // sets.
                    if (!Equals(Entity.AceInvoiceLimit2, value))
                    {
                        Entity.AceInvoiceLimit2 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceInvoiceLimit2);
                }
            }
        }

        /// <summary>
        /// Trace: the stored value is 1000 and the field is cleared to null. Equals(1000, null) is
        /// false, so null is stored and the record is marked like any other edit.
        /// </summary>
        public decimal? AceInvoiceLimit3
        {
            get => Entity?.AceInvoiceLimit3;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.AceInvoiceLimit3, value))
                    {
                        Entity.AceInvoiceLimit3 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceInvoiceLimit3);
                }
            }
        }

        /// <summary>
        /// Nothing in this wrapper checks ranges or ordering between levels, so limit 4 may hold
        /// less than limit 3.
        /// </summary>
        public decimal? AceInvoiceLimit4
        {
            get => Entity?.AceInvoiceLimit4;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.AceInvoiceLimit4, value))
                    {
                        Entity.AceInvoiceLimit4 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceInvoiceLimit4);
                }
            }
        }

        /// <summary>
        /// Zero and negative amounts are stored exactly as given by this setter.
        /// </summary>
        public decimal? AceInvoiceLimit5
        {
            get => Entity?.AceInvoiceLimit5;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.AceInvoiceLimit5, value))
                    {
                        Entity.AceInvoiceLimit5 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceInvoiceLimit5);
                }
            }
        }

        /// <summary>
        /// The credit note limits begin here. Their setters repeat the invoice pattern, and only
        /// the entity field differs.
        /// </summary>
        public decimal? AceCreditNoteLimit1
        {
            get => Entity?.AceCreditNoteLimit1;
            set
            {
                if (Entity != null)
                {
                    // Setting 0 over a stored null counts as a change, because a boxed null never
                    // equals a boxed 0m.
                    if (!Equals(Entity.AceCreditNoteLimit1, value))
                    {
                        Entity.AceCreditNoteLimit1 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceCreditNoteLimit1);
                }
            }
        }

        public decimal? AceCreditNoteLimit2
        {
            get => Entity?.AceCreditNoteLimit2;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.AceCreditNoteLimit2, value))
                    {
                        Entity.AceCreditNoteLimit2 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceCreditNoteLimit2);
                }
            }
        }

        /// <summary>
        /// Each property raises its notice under its own name only, so setting one limit raises no
        /// notice for any other.
        /// </summary>
        public decimal? AceCreditNoteLimit3
        {
            get => Entity?.AceCreditNoteLimit3;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.AceCreditNoteLimit3, value))
                    {
                        Entity.AceCreditNoteLimit3 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceCreditNoteLimit3);
                }
            }
        }

        /// <summary>
        /// If the same value is set twice in a row, the first call writes and marks dirty, and the
        /// second only re-raises the notice.
        /// </summary>
        public decimal? AceCreditNoteLimit4
        {
            get => Entity?.AceCreditNoteLimit4;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.AceCreditNoteLimit4, value))
                    {
                        Entity.AceCreditNoteLimit4 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceCreditNoteLimit4);
                }
            }
        }

        /// <summary>
        /// This is the last credit note level. Nothing here ties it to the invoice limit of the
        /// same level.
        /// </summary>
        public decimal? AceCreditNoteLimit5
        {
            get => Entity?.AceCreditNoteLimit5;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.AceCreditNoteLimit5, value))
                    {
                        Entity.AceCreditNoteLimit5 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceCreditNoteLimit5);
                }
            }
        }

        /// <summary>
        /// The sales invoice limits begin here. They are held in entity fields separate from the
        /// invoice limits above, so editing one group leaves the other untouched.
        /// </summary>
        public decimal? AceSalesInvoiceLimit1
        {
            get => Entity?.AceSalesInvoiceLimit1;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.AceSalesInvoiceLimit1, value))
                    {
                        Entity.AceSalesInvoiceLimit1 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceSalesInvoiceLimit1);
                }
            }
        }

        /// <summary>
        /// Same guarded write-then-notify steps as sales invoice limit 1, applied to its own field.
        /// </summary>
        public decimal? AceSalesInvoiceLimit2
        {
            get => Entity?.AceSalesInvoiceLimit2;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.AceSalesInvoiceLimit2, value))
                    {
                        Entity.AceSalesInvoiceLimit2 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceSalesInvoiceLimit2);
                }
            }
        }

        /// <summary>
        /// A null entity makes this getter return null and this setter a no-op, just as for every
        /// other limit.
        /// </summary>
        public decimal? AceSalesInvoiceLimit3
        {
            get => Entity?.AceSalesInvoiceLimit3;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.AceSalesInvoiceLimit3, value))
                    {
                        Entity.AceSalesInvoiceLimit3 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceSalesInvoiceLimit3);
                }
            }
        }

        /// <summary>
        /// The value is stored unrounded; a scale such as 12.345 is kept as entered unless an equal
        /// value was already stored.
        /// </summary>
        public decimal? AceSalesInvoiceLimit4
        {
            get => Entity?.AceSalesInvoiceLimit4;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.AceSalesInvoiceLimit4, value))
                    {
                        Entity.AceSalesInvoiceLimit4 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceSalesInvoiceLimit4);
                }
            }
        }

        /// <summary>
        /// This is the last sales invoice level, so five levels in all, matching the invoice and
        /// credit note groups.
        /// </summary>
        public decimal? AceSalesInvoiceLimit5
        {
            get => Entity?.AceSalesInvoiceLimit5;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.AceSalesInvoiceLimit5, value))
                    {
                        Entity.AceSalesInvoiceLimit5 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceSalesInvoiceLimit5);
                }
            }
        }

        /// <summary>
        /// The sales credit note limits begin here, again five levels with the same setter steps.
        /// </summary>
        public decimal? AceSalesCreditNoteLimit1
        {
            get => Entity?.AceSalesCreditNoteLimit1;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.AceSalesCreditNoteLimit1, value))
                    {
                        Entity.AceSalesCreditNoteLimit1 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceSalesCreditNoteLimit1);
                }
            }
        }

        /// <summary>
        /// Only AceSalesCreditNoteLimit2 changes on the entity; no other limit is touched.
        /// </summary>
        public decimal? AceSalesCreditNoteLimit2
        {
            get => Entity?.AceSalesCreditNoteLimit2;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.AceSalesCreditNoteLimit2, value))
                    {
                        Entity.AceSalesCreditNoteLimit2 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceSalesCreditNoteLimit2);
                }
            }
        }

        /// <summary>
        /// Setting 75.50 over a stored 75.5 stores nothing and marks nothing dirty, but still
        /// raises the notice.
        /// </summary>
        public decimal? AceSalesCreditNoteLimit3
        {
            get => Entity?.AceSalesCreditNoteLimit3;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.AceSalesCreditNoteLimit3, value))
                    {
                        Entity.AceSalesCreditNoteLimit3 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceSalesCreditNoteLimit3);
                }
            }
        }

        /// <summary>
        /// The dirty call comes after the write, so by the time it runs the entity already holds
        /// the new value.
        /// </summary>
        public decimal? AceSalesCreditNoteLimit4
        {
            get => Entity?.AceSalesCreditNoteLimit4;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.AceSalesCreditNoteLimit4, value))
                    {
                        Entity.AceSalesCreditNoteLimit4 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceSalesCreditNoteLimit4);
                }
            }
        }

        /// <summary>
        /// This is the last of the five sales credit note levels.
        /// </summary>
        public decimal? AceSalesCreditNoteLimit5
        {
            get => Entity?.AceSalesCreditNoteLimit5;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.AceSalesCreditNoteLimit5, value))
                    {
                        Entity.AceSalesCreditNoteLimit5 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceSalesCreditNoteLimit5);
                }
            }
        }

        /// <summary>
        /// The journal limits begin here. Unlike the other groups they run to six levels.
        /// </summary>
        public decimal? AceJournalLimit1
        {
            get => Entity?.AceJournalLimit1;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.AceJournalLimit1, value))
                    {
                        Entity.AceJournalLimit1 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceJournalLimit1);
                }
            }
        }

        /// <summary>
        /// Same pattern as journal limit 1: the getter is guarded for null, and the setter
        /// compares, writes, marks dirty, then notifies.
        /// </summary>
        public decimal? AceJournalLimit2
        {
            get => Entity?.AceJournalLimit2;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.AceJournalLimit2, value))
                    {
                        Entity.AceJournalLimit2 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceJournalLimit2);
                }
            }
        }

        /// <summary>
        /// Clearing this limit to null over a stored amount is a change and marks the record dirty.
        /// </summary>
        public decimal? AceJournalLimit3
        {
            get => Entity?.AceJournalLimit3;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.AceJournalLimit3, value))
                    {
                        Entity.AceJournalLimit3 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceJournalLimit3);
                }
            }
        }

        /// <summary>
        /// Equal values, including the same amount at a different scale, leave both the entity and
        /// the dirty state as they were.
        /// </summary>
        public decimal? AceJournalLimit4
        {
            get => Entity?.AceJournalLimit4;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.AceJournalLimit4, value))
                    {
                        Entity.AceJournalLimit4 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceJournalLimit4);
                }
            }
        }

        /// <summary>
        /// Each journal level is an independent field, so setting level 5 never adjusts levels 4 or
        /// 6.
        /// </summary>
        public decimal? AceJournalLimit5
        {
            get => Entity?.AceJournalLimit5;
            set
            {
                if (Entity != null)
                {
                    if (!Equals(Entity.AceJournalLimit5, value))
                    {
                        Entity.AceJournalLimit5 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceJournalLimit5);
                }
            }
        }

        /// <summary>
        /// The sixth journal level has no counterpart in the other groups, which stop at five.
        /// </summary>
        public decimal? AceJournalLimit6
        {
            get => Entity?.AceJournalLimit6;
            set
            {
                if (Entity != null)
                {
                    // As everywhere above, only an unequal value reaches the write and the dirty
                    // call below.
                    if (!Equals(Entity.AceJournalLimit6, value))
                    {
                        Entity.AceJournalLimit6 = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AceJournalLimit6);
                }
            }
        }

        #endregion
    }
}
