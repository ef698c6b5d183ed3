/*
 * Exposes one VesselOptimisationDetail to its list and detail pages as bindable properties that
 * read from and write into the wrapped entity. Every setter follows the same sequence. It skips
 * when there is no entity or when the new value equals the current one. Otherwise it stores the
 * value on the entity, raises that property's change notification and then calls
 * AddConditionalIsDirty. The entity is the only storage, so another holder of the same entity
 * object sees these writes.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew
{
    /// <summary>
    /// Wraps <see cref="VesselOptimisationDetail"/> for the pages that list and show it.
    /// </summary>
    public class VesselOptimisationDetailViewModel : BaseEntityWrapper<VesselOptimisationDetail>
    {
        #region Constructors

        /// <summary>
        /// Substitutes a freshly constructed entity when entity is null, so this constructor never
        /// hands null to the base and the properties below read and write a real object; context
        /// and isNew pass through unchanged.
        /// </summary>
        public VesselOptimisationDetailViewModel(VesselOptimisationDetail entity, INavigationContext context, bool isNew)
            : base(entity ?? new VesselOptimisationDetail(), context, isNew)
        {
        }

        /// <summary>
        /// Builds a wrapper around a new, empty entity with no navigation context and isNew false,
        /// for callers that fill in the properties afterwards.
        /// </summary>
        public VesselOptimisationDetailViewModel()
            : base(new VesselOptimisationDetail(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselOptimisationDetail.IsOptimsationEnabled"/>
        /// </summary>
        public bool IsOptimsationEnabled
        {
            // Reads false when there is no entity; the setter below then ignores writes, so a
            // wrapper without an entity never changes.
            get { return Entity != null ? Entity.IsOptimsationEnabled : default(bool); }
            set
            {
                // Writing the same value again does nothing: there is no notification and no
                // AddConditionalIsDirty call, so rebinding a control with an unchanged value does
                // not count as an edit.
                if (Entity != null && !Equals(Entity.IsOptimsationEnabled, value))
                {
                    Entity.IsOptimsationEnabled = value;
                    RaisePropertyChanged(() => IsOptimsationEnabled);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselOptimisationDetail.VesselId"/>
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

        /// <summary>
        /// <see cref="VesselOptimisationDetail.ReliefRuleTemplateId"/>
        /// </summary>
        public string ReliefRuleTemplateId
        {
            get { return Entity?.ReliefRuleTemplateId; }
            set
            {
                if (Entity != null && !Equals(Entity.ReliefRuleTemplateId, value))
                {
                    Entity.ReliefRuleTemplateId = value;
                    RaisePropertyChanged(() => ReliefRuleTemplateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselOptimisationDetail.CombinedExperienceTemplateId"/>
        /// </summary>
        public string CombinedExperienceTemplateId
        {
            get { return Entity?.CombinedExperienceTemplateId; }
            set
            {
                if (Entity != null && !Equals(Entity.CombinedExperienceTemplateId, value))
                {
                    Entity.CombinedExperienceTemplateId = value;
                    RaisePropertyChanged(() => CombinedExperienceTemplateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselOptimisationDetail.ExperienceMatrixTypeId"/>
        /// </summary>
        public string ExperienceMatrixTypeId
        {
            get { return Entity?.ExperienceMatrixTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.ExperienceMatrixTypeId, value))
                {
                    Entity.ExperienceMatrixTypeId = value;
                    RaisePropertyChanged(() => ExperienceMatrixTypeId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
