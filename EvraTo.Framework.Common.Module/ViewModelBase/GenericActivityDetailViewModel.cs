/*
 * Wraps a GenericActivityDetail for binding and editing, and adds two view-only values for
 * choosing a system area. Entity-backed properties read through to the entity and give defaults
 * when there is none. On a real change they write the value, raise a notification and call
 * AddConditionalIsDirty. SystemAreaList and SelectedSystemArea are held in fields of the view
 * model and written through the base's Set helper. Nothing in this class copies a picked area into
 * SystemAreaId or SystemAreaDescription.
 */
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A generic activity detail, as its views show and edit it.
    /// </summary>
    public class GenericActivityDetailViewModel : BaseEntityWrapper<GenericActivityDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing detail, passing false as the base's third argument.
        /// showDeleteConfirmation can be turned off here, unlike in the constructor for a new empty
        /// detail below, which passes true for it and true as the third argument.
        /// </summary>
        public GenericActivityDetailViewModel(GenericActivityDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty generic activity detail; the caller fills it in.
        /// </summary>
        public GenericActivityDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new GenericActivityDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// No entity is given, so the entity-backed getters return null, false or 0 and their
        /// setters do nothing until an entity is present.
        /// </summary>
        public GenericActivityDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="GenericActivityDetail.HazardsDetails"/>
        /// </summary>
        public List<GenericHazardsDetail> HazardsDetails
        {
            get { return Entity != null ? Entity.HazardsDetails : default(List<GenericHazardsDetail>); }
            set
            {
                // Replacing HazardsDetails with the list already held does nothing, even if its
                // items were edited in place. Only a different list instance reaches the entity
                // and the dirty marking.
                if (Entity != null && !Equals(Entity.HazardsDetails, value))
                {
                    Entity.HazardsDetails = value;
                    RaisePropertyChanged(() => HazardsDetails);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericActivityDetail.RagActive"/>
        /// </summary>
        public bool RagActive
        {
            // RagActive, RagIsAllVessel and RagIsOfficeTemplate are independent flags; setting one
            // leaves the others as they are.
            get { return Entity != null ? Entity.RagActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.RagActive, value))
                {
                    Entity.RagActive = value;
                    RaisePropertyChanged(() => RagActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericActivityDetail.RagActivity"/>
        /// </summary>
        public string RagActivity
        {
            get { return Entity != null ? Entity.RagActivity : default(string); }
            set
            {
                // Text compares by content, so retyping the same activity text raises no
                // notification.
                if (Entity != null && !Equals(Entity.RagActivity, value))
                {
                    Entity.RagActivity = value;
                    RaisePropertyChanged(() => RagActivity);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericActivityDetail.RagId"/>
        /// </summary>
        public string RagId
        {
            get { return Entity != null ? Entity.RagId : default(string); }
            set
            {
                // Every entity property runs the same three steps in this order: store on the
                // entity, notify, then AddConditionalIsDirty. A write made with no entity skips
                // all three without error.
                if (Entity != null && !Equals(Entity.RagId, value))
                {
                    Entity.RagId = value;
                    RaisePropertyChanged(() => RagId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericActivityDetail.RagInterval"/>
        /// </summary>
        public int RagInterval
        {
            get { return Entity != null ? Entity.RagInterval : default(int); }
            set
            {
                // RagInterval compares by value after boxing: 7 over 7 is skipped and 7 over 0 is
                // stored. With no entity the getter reads 0.
                if (Entity != null && !Equals(Entity.RagInterval, value))
                {
                    Entity.RagInterval = value;
                    RaisePropertyChanged(() => RagInterval);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericActivityDetail.RagIsAllVessel"/>
        /// </summary>
        public bool RagIsAllVessel
        {
            get { return Entity != null ? Entity.RagIsAllVessel : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.RagIsAllVessel, value))
                {
                    Entity.RagIsAllVessel = value;
                    RaisePropertyChanged(() => RagIsAllVessel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericActivityDetail.RagIsOfficeTemplate"/>
        /// </summary>
        public bool RagIsOfficeTemplate
        {
            get { return Entity != null ? Entity.RagIsOfficeTemplate : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.RagIsOfficeTemplate, value))
                {
                    Entity.RagIsOfficeTemplate = value;
                    RaisePropertyChanged(() => RagIsOfficeTemplate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericActivityDetail.SystemAreaDescription"/>
        /// </summary>
        public string SystemAreaDescription
        {
            get { return Entity != null ? Entity.SystemAreaDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SystemAreaDescription, value))
                {
                    Entity.SystemAreaDescription = value;
                    RaisePropertyChanged(() => SystemAreaDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="GenericActivityDetail.SystemAreaId"/>
        /// </summary>
        public string SystemAreaId
        {
            get { return Entity != null ? Entity.SystemAreaId : default(string); }
            set
            {
                // SystemAreaId and SystemAreaDescription are written separately, each with its own
                // notification. Setting both therefore makes two AddConditionalIsDirty calls.
                if (Entity != null && !Equals(Entity.SystemAreaId, value))
                {
                    Entity.SystemAreaId = value;
                    RaisePropertyChanged(() => SystemAreaId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Holds the areas offered for choice. It is a field of the view model, not of the entity,
        /// so its setter never calls AddConditionalIsDirty.
        /// </summary>
        private EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Contracts.Custom.Risk_Assessment.RiskAssessmentSystemAreaDetail> _systemAreaList;
        /// <summary>
        /// The system areas the assessment covers.
        /// </summary>
        public EvraTo.Framework.Common.ViewModel.SpecialisedObservableCollection<EvraTo.Contracts.Custom.Risk_Assessment.RiskAssessmentSystemAreaDetail> SystemAreaList
        {
            get { return _systemAreaList; }
            set { Set(() => SystemAreaList, ref _systemAreaList, value); }
        }

        /// <summary>
        /// Not checked against SystemAreaList, so any area, or null, can be assigned.
        /// </summary>
        private EvraTo.Contracts.Custom.Risk_Assessment.RiskAssessmentSystemAreaDetail _selectedSystemArea;
        /// <summary>
        /// The system area picked in the list.
        /// </summary>
        public EvraTo.Contracts.Custom.Risk_Assessment.RiskAssessmentSystemAreaDetail SelectedSystemArea
        {
            get { return _selectedSystemArea; }
            set { Set(() => SelectedSystemArea, ref _selectedSystemArea, value); }
        }
    }
}
