/*
 * Wraps an AccountTransactionAmountOverview for binding: entity fields read through to the entity
 * and write back only on a real change, raising PropertyChanged and then calling
 * AddConditionalIsDirty. AccountTransactionType is different: it lives on the view model instead
 * of the entity, is assigned through Set, and never calls AddConditionalIsDirty. Changing it
 * therefore never touches the entity or its dirty mark.
 */
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A account transaction amount overview, as its views show and edit it.
    /// </summary>
    public class AccountTransactionAmountOverviewViewModel : BaseEntityWrapper<AccountTransactionAmountOverview>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false as the base's third argument.
        /// </summary>
        public AccountTransactionAmountOverviewViewModel(AccountTransactionAmountOverview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Calls the base parameterless constructor; the entity-backed properties all guard against
        /// a null Entity.
        /// </summary>
        public AccountTransactionAmountOverviewViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AccountTransactionAmountOverview.Amount"/>
        /// </summary>
        public decimal? Amount
        {
            // Null when there is no entity, since the type is nullable.
            get { return Entity != null ? Entity.Amount : default(decimal?); }
            set
            {
                // Decimal equality ignores scale. Setting 1.00 when 1.0 is stored counts as
                // unchanged, so the stored 1.0 and its scale are kept.
                if (Entity != null && !Equals(Entity.Amount, value))
                {
                    Entity.Amount = value;
                    RaisePropertyChanged(() => Amount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountTransactionAmountOverview.Month"/>
        /// </summary>
        public string Month
        {
            // Month is plain text, compared ordinally; "Jan" and "jan" are different values.
            get { return Entity != null ? Entity.Month : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Month, value))
                {
                    Entity.Month = value;
                    RaisePropertyChanged(() => Month);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountTransactionAmountOverview.TransactionDate"/>
        /// </summary>
        public DateTime? TransactionDate
        {
            get { return Entity != null ? Entity.TransactionDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionDate, value))
                {
                    Entity.TransactionDate = value;
                    RaisePropertyChanged(() => TransactionDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountTransactionAmountOverview.TransactionType"/>
        /// </summary>
        public OBTransactionType TransactionType
        {
            // With no entity this returns the enum's zero value instead of null.
            get { return Entity != null ? Entity.TransactionType : default(OBTransactionType); }
            set
            {
                if (Entity != null && !Equals(Entity.TransactionType, value))
                {
                    Entity.TransactionType = value;
                    RaisePropertyChanged(() => TransactionType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="AccountTransactionAmountOverview.VesselId"/>
        /// </summary>
        public string VesselId
        {
            // VesselId and VesId are separate entity fields; setting one never updates the other.
            get { return Entity != null ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Starts as a new LandingPageDetails, so the first read already returns an object; it is
        /// neither read from nor written to Entity.
        /// </summary>
        private LandingPageDetails _accountTransactionType = new LandingPageDetails();
        /// <summary>
        /// The clickable cell of this amount on the landing page.
        /// </summary>
        public LandingPageDetails AccountTransactionType
        {
            get { return _accountTransactionType; }
            // Set stores into the backing field and handles notification; no AddConditionalIsDirty
            // call follows, so this never marks the entity dirty.
            set { Set(() => AccountTransactionType, ref _accountTransactionType, value); }
        }

        /// <summary>
        /// <see cref="AccountTransactionAmountOverview.VesId"/>
        /// </summary>
        public string VesId
        {
            // Same guard and ordering as the other entity-backed setters, independent of VesselId.
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
