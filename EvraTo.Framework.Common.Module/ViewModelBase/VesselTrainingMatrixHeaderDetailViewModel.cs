/*
 * Exposes a VesselTrainingMatrixHeaderDetail entity for binding. Each property passes reads and
 * writes through to Entity, and a setter that sees a different value stores it, raises the change
 * notification and calls AddConditionalIsDirty. The second constructor builds an empty entity and
 * passes true as the base's third argument, where the first passes false; the parameterless one
 * gives the base nothing. The two list properties compare by reference, not by contents.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A vessel training matrix header detail, as its views show and edit it.
    /// </summary>
    public class VesselTrainingMatrixHeaderDetailViewModel : BaseEntityWrapper<VesselTrainingMatrixHeaderDetail>
    {
        #region Constructors

        /// <summary>
        /// The entity goes to the base unchanged, with no empty-instance fallback; if Entity ends
        /// up null the getters return defaults and the setters drop writes.
        /// </summary>
        public VesselTrainingMatrixHeaderDetailViewModel(VesselTrainingMatrixHeaderDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty vessel training matrix header detail; the caller fills it in.
        /// </summary>
        public VesselTrainingMatrixHeaderDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new VesselTrainingMatrixHeaderDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Chains to the base's parameterless constructor, so nothing here creates an entity; the
        /// null checks in every property cover an Entity left unset.
        /// </summary>
        public VesselTrainingMatrixHeaderDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="VesselTrainingMatrixHeaderDetail.MappedTemplates"/>
        /// </summary>
        public List<CrewTrainingMatrixTemplate> MappedTemplates
        {
            // The default of a List type is null, so a missing entity reads as no templates rather
            // than an empty list.
            get { return Entity != null ? Entity.MappedTemplates : default(List<CrewTrainingMatrixTemplate>); }
            set
            {
                // List equality here is by reference: adding a template to the current list and
                // assigning that same list back counts as no change, so no notification or dirty
                // call follows; only a different list instance gets through.
                if (Entity != null && !Equals(Entity.MappedTemplates, value))
                {
                    // The caller's list is stored itself, not copied, so later edits the caller
                    // makes to it reach the entity without any notification.
                    Entity.MappedTemplates = value;
                    RaisePropertyChanged(() => MappedTemplates);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselTrainingMatrixHeaderDetail.MatrixHeaderId"/>
        /// </summary>
        public string MatrixHeaderId
        {
            get { return Entity != null ? Entity.MatrixHeaderId : default(string); }
            set
            {
                // Strings compare by content, so re-entering the same header id is ignored.
                if (Entity != null && !Equals(Entity.MatrixHeaderId, value))
                {
                    Entity.MatrixHeaderId = value;
                    RaisePropertyChanged(() => MatrixHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselTrainingMatrixHeaderDetail.MatrixHeaderName"/>
        /// </summary>
        public string MatrixHeaderName
        {
            get { return Entity != null ? Entity.MatrixHeaderName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MatrixHeaderName, value))
                {
                    Entity.MatrixHeaderName = value;
                    RaisePropertyChanged(() => MatrixHeaderName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselTrainingMatrixHeaderDetail.RankIds"/>
        /// </summary>
        public List<string> RankIds
        {
            get { return Entity != null ? Entity.RankIds : default(List<string>); }
            set
            {
                // Same reference rule as MappedTemplates: editing RankIds in place and reassigning
                // it raises nothing.
                if (Entity != null && !Equals(Entity.RankIds, value))
                {
                    Entity.RankIds = value;
                    RaisePropertyChanged(() => RankIds);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="VesselTrainingMatrixHeaderDetail.VesselId"/>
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

        #endregion
    }
}
