/*
 * Lets views bind to the row id of a travel interface error response, passing reads and writes
 * through to the entity and raising a notification and calling AddConditionalIsDirty only when the
 * value changes. Its constructors either wrap an existing response or build an empty one for a new
 * record, passing true as the base's third argument only in that second case.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A travel interface error response, as its views show and edit it.
    /// </summary>
    public class TravelInterfaceErrorResponseViewModel : BaseEntityWrapper<TravelInterfaceErrorResponse>
    {
        #region Constructors

        public TravelInterfaceErrorResponseViewModel()
        {
        }

        /// <summary>
        /// Both callers with an existing response and the context-first overload end up here; that
        /// overload does not pass showDeleteConfirmation, so on that path it always keeps its
        /// default of true.
        /// </summary>
        public TravelInterfaceErrorResponseViewModel(TravelInterfaceErrorResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// The same, with the context first.
        /// </summary>
        public TravelInterfaceErrorResponseViewModel(INavigationContext navigationContext, TravelInterfaceErrorResponse entity, bool isStartMarkingDirty = true)
            : this(entity, navigationContext, isStartMarkingDirty)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public TravelInterfaceErrorResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new TravelInterfaceErrorResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TravelInterfaceErrorResponse.RowId"/>
        /// </summary>
        public string RowId
        {
            get { return Entity != null ? Entity.RowId : default(string); }
            set
            {
                // A null entity, or a row id equal in text to the stored one, leaves the entity
                // untouched and raises nothing.
                if (Entity != null && !Equals(Entity.RowId, value))
                {
                    Entity.RowId = value;
                    RaisePropertyChanged(() => RowId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
