/*
 * Exposes a compliance vessel detail response's name and vessel ids for binding, and copies each
 * edit straight into the wrapped entity. Every setter runs in the same order. It returns early
 * when there is no entity or the value is unchanged. Otherwise it writes the entity, raises the
 * change notice and then calls AddConditionalIsDirty.
 */
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew.Generated
{
    /// <summary>
    /// A compliance vessel detail response, as its views show and edit it.
    /// </summary>
    public class ComplianceVesselDetailResponseViewModel : BaseEntityWrapper<ComplianceVesselDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false as the base's third argument; the new-record
        /// constructor below passes true and a fresh entity instead.
        /// </summary>
        public ComplianceVesselDetailResponseViewModel(ComplianceVesselDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public ComplianceVesselDetailResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ComplianceVesselDetailResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ComplianceVesselDetailResponse.Name"/>
        /// </summary>
        public string Name
        {
            get { return Entity?.Name; }
            set
            {
                // Equals compares string contents, so assigning the same text again raises no
                // notice and makes no dirty call; with no entity the value is dropped silently.
                if (Entity != null && !Equals(Entity.Name, value))
                {
                    Entity.Name = value;
                    RaisePropertyChanged(() => Name);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceVesselDetailResponse.VesselSetupId"/>
        /// </summary>
        public long VesselSetupId
        {
            // With no entity this reads 0, the default of long, rather than throwing.
            get { return Entity != null ? Entity.VesselSetupId : default(long); }
            set
            {
                // Static Equals boxes both longs and compares their values, so assigning 5 over 5
                // counts as unchanged and does nothing.
                if (Entity != null && !Equals(Entity.VesselSetupId, value))
                {
                    Entity.VesselSetupId = value;
                    RaisePropertyChanged(() => VesselSetupId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceVesselDetailResponse.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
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

        #endregion
    }
}
