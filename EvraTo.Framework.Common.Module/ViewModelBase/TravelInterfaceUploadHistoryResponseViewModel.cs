/*
 * Shows one upload history entry to views: its date, status, user name, short name, file name and
 * reason, read from and written to the wrapped entity. Both constructors make sure the entity is
 * not null. The main one replaces a null argument with an empty response, and the parameterless
 * one builds an empty response with no navigation context. Setters store, notify and call
 * AddConditionalIsDirty only on a real change.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="TravelInterfaceUploadHistoryResponse"/> for the pages that list and show it.
    /// </summary>
    public class TravelInterfaceUploadHistoryResponseViewModel : BaseEntityWrapper<TravelInterfaceUploadHistoryResponse>
    {
        #region Constructors

        /// <summary>
        /// Unlike the sibling wrappers, this uses the base's three-argument form and lets the
        /// caller say whether the record is new; because of the ?? fallback, passing null yields an
        /// empty record instead of a null Entity.
        /// </summary>
        public TravelInterfaceUploadHistoryResponseViewModel(TravelInterfaceUploadHistoryResponse entity, INavigationContext context, bool isNew)
            : base(entity ?? new TravelInterfaceUploadHistoryResponse(), context, isNew)
        {
        }

        /// <summary>
        /// Passes a null navigation context and false for isNew, over a fresh empty response.
        /// </summary>
        public TravelInterfaceUploadHistoryResponseViewModel()
            : base(new TravelInterfaceUploadHistoryResponse(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TravelInterfaceUploadHistoryResponse.TELBELIXDate"/>
        /// </summary>
        public DateTime? TELBELIXDate
        {
            // The null-conditional read returns null when there is no entity, the same result the
            // sibling wrappers get with default(DateTime?).
            get { return Entity?.TELBELIXDate; }
            set
            {
                // The null check stays although both constructors supply an entity, so a setter
                // still returns quietly if Entity is null.
                if (Entity != null && !Equals(Entity.TELBELIXDate, value))
                {
                    Entity.TELBELIXDate = value;
                    RaisePropertyChanged(() => TELBELIXDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceUploadHistoryResponse.Status"/>
        /// </summary>
        public int? Status
        {
            get { return Entity?.Status; }
            set
            {
                // Example: status 1 over 1 is no change; null over 0 is a change, so 0 is stored,
                // announced and passed on to AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.Status, value))
                {
                    Entity.Status = value;
                    RaisePropertyChanged(() => Status);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceUploadHistoryResponse.UserName"/>
        /// </summary>
        public string UserName
        {
            get { return Entity?.UserName; }
            set
            {
                // Text is compared exactly, case included, so "a" over "A" is stored as a change.
                if (Entity != null && !Equals(Entity.UserName, value))
                {
                    Entity.UserName = value;
                    RaisePropertyChanged(() => UserName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceUploadHistoryResponse.ShortName"/>
        /// </summary>
        public string ShortName
        {
            get { return Entity?.ShortName; }
            set
            {
                if (Entity != null && !Equals(Entity.ShortName, value))
                {
                    Entity.ShortName = value;
                    RaisePropertyChanged(() => ShortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceUploadHistoryResponse.FileName"/>
        /// </summary>
        public string FileName
        {
            get { return Entity?.FileName; }
            set
            {
                if (Entity != null && !Equals(Entity.FileName, value))
                {
                    Entity.FileName = value;
                    RaisePropertyChanged(() => FileName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TravelInterfaceUploadHistoryResponse.Reason"/>
        /// </summary>
        public string Reason
        {
            get { return Entity?.Reason; }
            set
            {
                if (Entity != null && !Equals(Entity.Reason, value))
                {
                    // Assigning null over a stored reason counts as a change and clears it on the
                    // entity.
                    Entity.Reason = value;
                    RaisePropertyChanged(() => Reason);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
