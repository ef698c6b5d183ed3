/*
 * Exposes a FRHeaderDetailsResponse's header fields as bindable properties. Getters read from the
 * wrapped Entity. A setter acts only when an entity exists and the value differs: it writes,
 * raises the property's notification and calls AddConditionalIsDirty. Besides the usual
 * constructor, which wraps a supplied entity with false as the third base argument, a
 * parameterless constructor passes nothing to the base. Every property is a reference or nullable
 * type, so with no entity every getter returns null.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A fr header details response, as its views show and edit it.
    /// </summary>
    public class FRHeaderDetailsResponseViewModel : BaseEntityWrapper<FRHeaderDetailsResponse>
    {
        #region Constructors

        public FRHeaderDetailsResponseViewModel(FRHeaderDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Calls the base parameterless constructor implicitly, and no entity or navigation context
        /// is given. If Entity stays null, every getter returns null and every setter does nothing.
        /// </summary>
        public FRHeaderDetailsResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="FRHeaderDetailsResponse.BudgetType"/>
        /// </summary>
        public string BudgetType
        {
            // default(string) is null, so this matches Entity?.BudgetType.
            get { return Entity != null ? Entity.BudgetType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BudgetType, value))
                {
                    Entity.BudgetType = value;
                    RaisePropertyChanged(() => BudgetType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FRHeaderDetailsResponse.CurId"/>
        /// </summary>
        public string CurId
        {
            get { return Entity != null ? Entity.CurId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CurId, value))
                {
                    Entity.CurId = value;
                    RaisePropertyChanged(() => CurId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FRHeaderDetailsResponse.FRReference"/>
        /// </summary>
        public string FRReference
        {
            get { return Entity != null ? Entity.FRReference : default(string); }
            set
            {
                // Compares case-sensitively by content, so "fr1" over "FR1" is a change.
                if (Entity != null && !Equals(Entity.FRReference, value))
                {
                    Entity.FRReference = value;
                    RaisePropertyChanged(() => FRReference);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FRHeaderDetailsResponse.FleetId"/>
        /// </summary>
        public string FleetId
        {
            get { return Entity != null ? Entity.FleetId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FleetId, value))
                {
                    Entity.FleetId = value;
                    RaisePropertyChanged(() => FleetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FRHeaderDetailsResponse.FrdId"/>
        /// </summary>
        public string FrdId
        {
            get { return Entity != null ? Entity.FrdId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.FrdId, value))
                {
                    Entity.FrdId = value;
                    RaisePropertyChanged(() => FrdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FRHeaderDetailsResponse.IssueDate"/>
        /// </summary>
        public DateTime? IssueDate
        {
            // IssueDate is nullable, so clearing it to null over a set date is a change and is
            // written and notified.
            get { return Entity != null ? Entity.IssueDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.IssueDate, value))
                {
                    Entity.IssueDate = value;
                    RaisePropertyChanged(() => IssueDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FRHeaderDetailsResponse.SentFrom"/>
        /// </summary>
        public string SentFrom
        {
            get { return Entity != null ? Entity.SentFrom : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SentFrom, value))
                {
                    Entity.SentFrom = value;
                    RaisePropertyChanged(() => SentFrom);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="FRHeaderDetailsResponse.TotalFundReq"/>
        /// </summary>
        public decimal? TotalFundReq
        {
            // Amounts compare as decimal values, so 1.00 over 1.0 is equal and skipped, and the
            // stored scale of one decimal place is kept. Null over 0 is a change.
            get { return Entity != null ? Entity.TotalFundReq : default(decimal?); }
            set
            {
                if (Entity != null && !Equals(Entity.TotalFundReq, value))
                {
                    // The entity is written before the notification, so a handler reading
                    // TotalFundReq sees the new amount.
                    Entity.TotalFundReq = value;
                    RaisePropertyChanged(() => TotalFundReq);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
