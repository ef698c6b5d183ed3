/*
 * Exposes an interface error record to views through pass-through properties over the wrapped
 * MtsInterfaceErrorDetails. The fields are the invoice and row it concerns, the posting entity and
 * account, the customer or supplier entity and account, a nullable validity flag for each of those
 * four, and an error number. Setters write only when an entity exists and the value changes, then
 * raise a change notification and call AddConditionalIsDirty. The main constructor also copies the
 * entity's CusSupp into OldCusSupEntity, which no setter updates, so after edits CusSupp holds the
 * current value and OldCusSupEntity the loaded one.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A mts interface error details, as its views show and edit it.
    /// </summary>
    public class MtsInterfaceErrorDetailsViewModel : BaseEntityWrapper<MtsInterfaceErrorDetails>
    {
        #region Constructors

        /// <summary>
        /// The entity is passed on unchanged, null included, with false in the new-record slot.
        /// </summary>
        public MtsInterfaceErrorDetailsViewModel(MtsInterfaceErrorDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            // This is taken once, after the base call, from the entity argument rather than from
            // Entity; with a null entity it stays null. Because the CusSupp setter never touches
            // it, the value lasts through later edits: loaded as A, then changed to B and then C,
            // it still reads A.
            OldCusSupEntity = entity != null ? entity.CusSupp : null;
        }

        /// <summary>
        /// Context-first overload; it forwards to the main constructor with isStartMarkingDirty and
        /// showDeleteConfirmation at their default of true, so it also takes the CusSupp snapshot.
        /// </summary>
        public MtsInterfaceErrorDetailsViewModel(INavigationContext navigationContext, MtsInterfaceErrorDetails entity)
            : this(entity, navigationContext)
        {
        }

        /// <summary>
        /// Supplies no entity and skips the snapshot, so OldCusSupEntity stays null; Entity is
        /// whatever the base's parameterless constructor leaves.
        /// </summary>
        public MtsInterfaceErrorDetailsViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MtsInterfaceErrorDetails.CusSupAccountValid"/>
        /// </summary>
        public bool? CusSupAccountValid
        {
            get { return Entity != null ? Entity.CusSupAccountValid : default(bool?); }
            set
            {
                // The validity flags have three states: null, true and false are distinct to
                // Equals, so moving from null to false counts as a change and is written and
                // notified.
                if (Entity != null && !Equals(Entity.CusSupAccountValid, value))
                {
                    Entity.CusSupAccountValid = value;
                    RaisePropertyChanged(() => CusSupAccountValid);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceErrorDetails.CusSupEntityErrorNo"/>
        /// </summary>
        public int? CusSupEntityErrorNo
        {
            // The error number is stored as given, null included; nothing here ties it to
            // CusSupEntityValid or the other flags.
            get { return Entity != null ? Entity.CusSupEntityErrorNo : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.CusSupEntityErrorNo, value))
                {
                    Entity.CusSupEntityErrorNo = value;
                    RaisePropertyChanged(() => CusSupEntityErrorNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceErrorDetails.CusSupEntityValid"/>
        /// </summary>
        public bool? CusSupEntityValid
        {
            get { return Entity != null ? Entity.CusSupEntityValid : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.CusSupEntityValid, value))
                {
                    Entity.CusSupEntityValid = value;
                    RaisePropertyChanged(() => CusSupEntityValid);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceErrorDetails.CusSupp"/>
        /// </summary>
        public string CusSupp
        {
            get { return Entity != null ? Entity.CusSupp : default(string); }
            set
            {
                // The check compares against the current CusSupp, not OldCusSupEntity: loaded as A
                // and edited to B, setting it back to A is still written, notified and passed to
                // AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.CusSupp, value))
                {
                    Entity.CusSupp = value;
                    RaisePropertyChanged(() => CusSupp);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceErrorDetails.CusSuppAccount"/>
        /// </summary>
        public string CusSuppAccount
        {
            get { return Entity != null ? Entity.CusSuppAccount : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CusSuppAccount, value))
                {
                    Entity.CusSuppAccount = value;
                    RaisePropertyChanged(() => CusSuppAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceErrorDetails.InvoiceNo"/>
        /// </summary>
        public string InvoiceNo
        {
            get { return Entity != null ? Entity.InvoiceNo : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InvoiceNo, value))
                {
                    Entity.InvoiceNo = value;
                    RaisePropertyChanged(() => InvoiceNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceErrorDetails.PostingAccount"/>
        /// </summary>
        public string PostingAccount
        {
            get { return Entity != null ? Entity.PostingAccount : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PostingAccount, value))
                {
                    Entity.PostingAccount = value;
                    RaisePropertyChanged(() => PostingAccount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceErrorDetails.PostingAccountValid"/>
        /// </summary>
        public bool? PostingAccountValid
        {
            get { return Entity != null ? Entity.PostingAccountValid : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.PostingAccountValid, value))
                {
                    Entity.PostingAccountValid = value;
                    RaisePropertyChanged(() => PostingAccountValid);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceErrorDetails.PostingEntity"/>
        /// </summary>
        public string PostingEntity
        {
            get { return Entity != null ? Entity.PostingEntity : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PostingEntity, value))
                {
                    Entity.PostingEntity = value;
                    RaisePropertyChanged(() => PostingEntity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceErrorDetails.PostingEntityValid"/>
        /// </summary>
        public bool? PostingEntityValid
        {
            get { return Entity != null ? Entity.PostingEntityValid : default(bool?); }
            set
            {
                if (Entity != null && !Equals(Entity.PostingEntityValid, value))
                {
                    Entity.PostingEntityValid = value;
                    RaisePropertyChanged(() => PostingEntityValid);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MtsInterfaceErrorDetails.RowId"/>
        /// </summary>
        public string RowId
        {
            get { return Entity != null ? Entity.RowId : default(string); }
            set
            {
                // RowId is writable through this wrapper and goes through the same change check as
                // the other fields.
                if (Entity != null && !Equals(Entity.RowId, value))
                {
                    Entity.RowId = value;
                    RaisePropertyChanged(() => RowId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// The customer/supplier entity the error was loaded with, kept when the user picks another.
        /// </summary>
        public string OldCusSupEntity { get; private set; }

        #endregion
    }
}
