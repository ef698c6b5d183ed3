/*
 * Wraps an IncidentPreview so views can edit its identifier, vessel id and IncidentCommon, and
 * loads the detailed conditions for one causation group of that incident. Each property writes
 * through to the entity, raises a change notification and calls AddConditionalIsDirty. When no
 * entity is wrapped or the value is unchanged, the setter does nothing. RetreiveCausations reads
 * Identifier when it is called, so the incident it asks about is whichever one is wrapped at that
 * moment.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An incident preview, as its views show and edit it.
    /// </summary>
    public class IncidentPreviewViewModel : BaseEntityWrapper<IncidentPreview>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing preview, passing false as the third base argument.
        /// </summary>
        public IncidentPreviewViewModel(IncidentPreview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="IncidentPreview.Identifier"/>
        /// </summary>
        public string Identifier
        {
            get { return Entity != null ? Entity.Identifier : default(string); }
            set
            {
                // Without an entity, the assignment is dropped silently.
                if (Entity != null && !Equals(Entity.Identifier, value))
                {
                    Entity.Identifier = value;
                    RaisePropertyChanged(() => Identifier);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="IncidentPreview.VesselId"/>
        /// </summary>
        public string VesselId
        {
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
        /// <see cref="IncidentPreview.IncidentCommon"/>
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.IncidentCommon IncidentCommon
        {
            // Returns null when no entity is wrapped.
            get { return Entity != null ? Entity.IncidentCommon : default(EvraTo.DataServices.Shared.Contracts.IncidentCommon); }
            set
            {
                // Comparison uses IncidentCommon's own Equals, so assigning the same instance
                // again is a no-op.
                if (Entity != null && !Equals(Entity.IncidentCommon, value))
                {
                    Entity.IncidentCommon = value;
                    RaisePropertyChanged(() => IncidentCommon);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        /// <summary>
        /// The report's detailed conditions of one causation group (lookup code); null on failure.
        /// </summary>
        public Task<List<EvraTo.Contracts.DtoClasses.IncidentDetConditions>> RetreiveCausations(string lookupCode, CancellationToken token)
        {
            // Passes the lookup code and the current Identifier, which is null without an entity.
            // The service task is returned unawaited, and cancellation flows through token.
            return VMService.DataService.VesselHazoccService.GetIncidentDetailedConditions(lookupCode, Identifier, token);
        }
    }
}
