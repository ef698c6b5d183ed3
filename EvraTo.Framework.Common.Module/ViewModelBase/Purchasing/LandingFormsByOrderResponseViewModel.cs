/*
 * Wraps a LandingFormsByOrderResponse from the custom data service contracts so views can bind to
 * its LfdId and VesId. Both properties delegate to the entity, and each setter changes the entity,
 * raises the notification and calls AddConditionalIsDirty only when the value truly differs.
 */
using System;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// A landing forms by order response, as its views show and edit it.
    /// </summary>
    public class LandingFormsByOrderResponseViewModel : BaseEntityWrapper<LandingFormsByOrderResponse>
    {
        #region Constructors

        /// <summary>
        /// Parameterless constructor for callers that build the wrapper before passing an entity;
        /// the null checks below keep reads and writes from throwing if none is set.
        /// </summary>
        public LandingFormsByOrderResponseViewModel()
        {
        }

        public LandingFormsByOrderResponseViewModel(LandingFormsByOrderResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="LandingFormsByOrderResponse.LfdId"/>
        /// </summary>
        public string LfdId
        {
            get { return Entity?.LfdId; }
            set
            {
                if (Entity != null && !Equals(Entity.LfdId, value))
                {
                    Entity.LfdId = value;
                    RaisePropertyChanged(() => LfdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LandingFormsByOrderResponse.VesId"/>
        /// </summary>
        public string VesId
        {
            get { return Entity?.VesId; }
            set
            {
                // A write made while no entity is attached is lost, not held for later.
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
