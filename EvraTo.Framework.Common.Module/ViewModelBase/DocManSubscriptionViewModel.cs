/*
 * Wraps a DocManSubscription for its views and exposes only its DmId, passed through to the
 * entity. The first constructor takes an existing subscription and passes false as the third base
 * argument. The second creates an empty DocManSubscription and passes true there.
 */
using System;
using EvraTo.Contracts.Custom.DocumentManager;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A doc man subscription, as its views show and edit it.
    /// </summary>
    public class DocManSubscriptionViewModel : BaseEntityWrapper<DocManSubscription>
    {
        #region Constructors

        public DocManSubscriptionViewModel(DocManSubscription entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public DocManSubscriptionViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new DocManSubscription(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DocManSubscription.DmId"/>
        /// </summary>
        public string DmId
        {
            get { return Entity?.DmId; }
            set
            {
                // Writing the same DmId, or writing with no entity, does nothing; a real change
                // raises DmId and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.DmId, value))
                {
                    Entity.DmId = value;
                    RaisePropertyChanged(() => DmId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
