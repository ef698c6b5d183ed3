/*
 * Wraps a ClientChartMappingResponse so views can bind to and edit its account range, account
 * number, client id and descriptions. Every property reads straight from the wrapped entity,
 * falling back to null when there is none. Every setter writes through to the entity only when one
 * exists and the new value differs, then raises change notification for that property and calls
 * AddConditionalIsDirty. The wrapper keeps no state of its own; the entity holds all the data.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A client chart mapping response, as its views show and edit it.
    /// </summary>
    public class ClientChartMappingResponseViewModel : BaseEntityWrapper<ClientChartMappingResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes nothing to the base, so the null checks in every getter and setter below cover
        /// the case where no entity is wrapped.
        /// </summary>
        public ClientChartMappingResponseViewModel()
        {
        }

        /// <summary>
        /// Wraps an entity that already exists: the third base argument, false, is the slot the
        /// new-record constructors elsewhere fill with true.
        /// </summary>
        public ClientChartMappingResponseViewModel(ClientChartMappingResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ClientChartMappingResponse.AccountFrom"/>
        /// </summary>
        public string AccountFrom
        {
            get { return Entity?.AccountFrom; }
            set
            {
                // The static object.Equals treats two nulls as equal and compares strings by
                // value, so writing "4000" over "4000", or null over null, skips both the
                // notification and the dirty mark.
                if (Entity != null && !Equals(Entity.AccountFrom, value))
                {
                    Entity.AccountFrom = value;
                    RaisePropertyChanged(() => AccountFrom);
                    // Runs only after a real change, so a view that rebinds the same text never
                    // marks the record dirty.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientChartMappingResponse.AccountTo"/>
        /// </summary>
        public string AccountTo
        {
            get { return Entity?.AccountTo; }
            set
            {
                // With no entity the assignment is dropped silently and the getter keeps returning
                // null.
                if (Entity != null && !Equals(Entity.AccountTo, value))
                {
                    Entity.AccountTo = value;
                    RaisePropertyChanged(() => AccountTo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientChartMappingResponse.AccountNumber"/>
        /// </summary>
        public string AccountNumber
        {
            get { return Entity?.AccountNumber; }
            set
            {
                // Both the notification and the dirty mark follow the write, so a listener that
                // reads AccountNumber in its handler already sees the new value.
                if (Entity != null && !Equals(Entity.AccountNumber, value))
                {
                    Entity.AccountNumber = value;
                    RaisePropertyChanged(() => AccountNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientChartMappingResponse.ClientDescription"/>
        /// </summary>
        public string ClientDescription
        {
            get { return Entity?.ClientDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.ClientDescription, value))
                {
                    Entity.ClientDescription = value;
                    RaisePropertyChanged(() => ClientDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientChartMappingResponse.ClientId"/>
        /// </summary>
        public string ClientId
        {
            get { return Entity?.ClientId; }
            set
            {
                if (Entity != null && !Equals(Entity.ClientId, value))
                {
                    Entity.ClientId = value;
                    RaisePropertyChanged(() => ClientId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientChartMappingResponse.ToDescription"/>
        /// </summary>
        public string ToDescription
        {
            get { return Entity?.ToDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.ToDescription, value))
                {
                    Entity.ToDescription = value;
                    RaisePropertyChanged(() => ToDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientChartMappingResponse.FromDescription"/>
        /// </summary>
        public string FromDescription
        {
            get { return Entity?.FromDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.FromDescription, value))
                {
                    Entity.FromDescription = value;
                    RaisePropertyChanged(() => FromDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
