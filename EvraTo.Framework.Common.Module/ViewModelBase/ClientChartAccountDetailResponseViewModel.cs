/*
 * Exposes the fields of a ClientChartAccountDetailResponse to views as bindable properties that
 * read and write the wrapped entity directly. Each setter ignores writes when there is no entity
 * or when the value is unchanged by object.Equals. Otherwise it updates the entity first, then
 * raises the property's notification and calls AddConditionalIsDirty. All five fields are strings,
 * so with no entity every one reads as null.
 */
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A client chart account detail response, as its views show and edit it.
    /// </summary>
    public class ClientChartAccountDetailResponseViewModel : BaseEntityWrapper<ClientChartAccountDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity with the third base argument fixed to false; the caller chooses
        /// dirty tracking and delete confirmation.
        /// </summary>
        public ClientChartAccountDetailResponseViewModel(ClientChartAccountDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves the entity to the base class; with Entity null the properties read null and drop
        /// writes.
        /// </summary>
        public ClientChartAccountDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ClientChartAccountDetailResponse.ClientChartPosting"/>
        /// </summary>
        public string ClientChartPosting
        {
            // The null-conditional read gives null for a missing entity, the same result as the
            // explicit check used for ClientChartDescription.
            get { return Entity?.ClientChartPosting; }
            set
            {
                // Ordinal comparison: "A1" and "a1" differ, so changing case counts as an edit and
                // is marked.
                if (Entity != null && !Equals(Entity.ClientChartPosting, value))
                {
                    Entity.ClientChartPosting = value;
                    RaisePropertyChanged(() => ClientChartPosting);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientChartAccountDetailResponse.ClientChartParentId"/>
        /// </summary>
        public string ClientChartParentId
        {
            get { return Entity?.ClientChartParentId; }
            set
            {
                if (Entity != null && !Equals(Entity.ClientChartParentId, value))
                {
                    Entity.ClientChartParentId = value;
                    RaisePropertyChanged(() => ClientChartParentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientChartAccountDetailResponse.AccountId"/>
        /// </summary>
        public string AccountId
        {
            get { return Entity?.AccountId; }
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
        /// <see cref="ClientChartAccountDetailResponse.ClientChartDetailId"/>
        /// </summary>
        public string ClientChartDetailId
        {
            get { return Entity?.ClientChartDetailId; }
            set
            {
                if (Entity != null && !Equals(Entity.ClientChartDetailId, value))
                {
                    Entity.ClientChartDetailId = value;
                    RaisePropertyChanged(() => ClientChartDetailId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientChartAccountDetailResponse.ClientChartDescription"/>
        /// </summary>
        public string ClientChartDescription
        {
            // Written as a ternary, but it behaves exactly like the ?. getters above.
            get { return Entity != null ? Entity.ClientChartDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ClientChartDescription, value))
                {
                    Entity.ClientChartDescription = value;
                    RaisePropertyChanged(() => ClientChartDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
