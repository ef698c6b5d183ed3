/*
 * Exposes the six fields of an accounting company memo entity to views as bindable properties.
 * Each getter reads from the wrapped entity. Each setter writes through to it, and only when an
 * entity is present and the value has changed. After writing, the setter raises that property's
 * change notification and then calls AddConditionalIsDirty, in that order. No state is kept here
 * beyond the entity that the base class holds.
 */
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A accounting company memo entity, as its views show and edit it.
    /// </summary>
    public class AccountingCompanyMemoEntityViewModel : BaseEntityWrapper<AccountingCompanyMemoEntity>
    {
        #region Constructors

        /// <summary>
        /// Forwards the entity, navigation context and both flags to the base, with false fixed as
        /// the base's third argument. isStartMarkingDirty and showDeleteConfirmation both default
        /// to true when omitted.
        /// </summary>
        public AccountingCompanyMemoEntityViewModel(AccountingCompanyMemoEntity entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Takes no entity. Every getter and setter below checks Entity for null, so until one is
        /// present they return defaults and drop writes.
        /// </summary>
        public AccountingCompanyMemoEntityViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountingCompanyMemoEntity.AcmReplied"/>
        /// </summary>
        public Nullable<System.Int32> AcmReplied
        {
            // With no entity this reads null rather than throwing.
            get { return Entity != null ? Entity.AcmReplied : default(Nullable<System.Int32>); }
            set
            {
                // object.Equals compares the boxed values. Null to null, or 3 to 3, counts as
                // unchanged, so nothing is notified or marked dirty; null to 0 counts as a change.
                if (Entity != null && !Equals(Entity.AcmReplied, value))
                {
                    // The entity is updated before the notification, so listeners that read
                    // AcmReplied back see the new value.
                    Entity.AcmReplied = value;
                    RaisePropertyChanged(() => AcmReplied);
                    // The dirty call comes last, after the entity already holds the new value and
                    // bindings have been told of it.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyMemoEntity.AcmTo"/>
        /// </summary>
        public System.String AcmTo
        {
            get { return Entity != null ? Entity.AcmTo : default(System.String); }
            set
            {
                // Strings compare ordinally and case-sensitively, so "abc" to "ABC" is a change.
                // Null to "" is also a change.
                if (Entity != null && !Equals(Entity.AcmTo, value))
                {
                    Entity.AcmTo = value;
                    RaisePropertyChanged(() => AcmTo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyMemoEntity.CoyId"/>
        /// </summary>
        public System.String CoyId
        {
            get { return Entity != null ? Entity.CoyId : default(System.String); }
            set
            {
                // Same guard as the others: a write made while no entity is wrapped is lost rather
                // than held for later.
                if (Entity != null && !Equals(Entity.CoyId, value))
                {
                    Entity.CoyId = value;
                    RaisePropertyChanged(() => CoyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyMemoEntity.MntId"/>
        /// </summary>
        public System.String MntId
        {
            get { return Entity != null ? Entity.MntId : default(System.String); }
            set
            {
                if (Entity != null && !Equals(Entity.MntId, value))
                {
                    Entity.MntId = value;
                    RaisePropertyChanged(() => MntId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyMemoEntity.AcmTitle"/>
        /// </summary>
        public System.String AcmTitle
        {
            get { return Entity != null ? Entity.AcmTitle : default(System.String); }
            set
            {
                if (Entity != null && !Equals(Entity.AcmTitle, value))
                {
                    Entity.AcmTitle = value;
                    RaisePropertyChanged(() => AcmTitle);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountingCompanyMemoEntity.AcmMessage"/>
        /// </summary>
        public System.String AcmMessage
        {
            get { return Entity != null ? Entity.AcmMessage : default(System.String); }
            set
            {
                if (Entity != null && !Equals(Entity.AcmMessage, value))
                {
                    // Follows the same write-through, notify, then dirty order as every other
                    // setter in this class.
                    Entity.AcmMessage = value;
                    RaisePropertyChanged(() => AcmMessage);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
