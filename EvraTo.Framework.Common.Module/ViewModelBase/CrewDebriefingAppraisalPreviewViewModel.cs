/*
 * Wraps a crew debriefing appraisal preview entity so views can bind to its fields. Each property
 * reads through to the entity. On a real change to a non-null entity, it writes the value, raises
 * PropertyChanged for itself and then calls AddConditionalIsDirty. Nothing else is derived or
 * checked here.
 */
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew debriefing appraisal preview, as its views show and edit it.
    /// </summary>
    public class CrewDebriefingAppraisalPreviewViewModel : BaseEntityWrapper<CrewDebriefingAppraisalPreview>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing preview; the third base flag is fixed at false and the other two are
        /// forwarded.
        /// </summary>
        public CrewDebriefingAppraisalPreviewViewModel(CrewDebriefingAppraisalPreview entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes nothing to the base; with a null Entity, every property below reads as null and
        /// ignores writes.
        /// </summary>
        public CrewDebriefingAppraisalPreviewViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewDebriefingAppraisalPreview.AppId"/>
        /// </summary>
        public string AppId
        {
            get { return Entity != null ? Entity.AppId : default(string); }
            set
            {
                // Strings compare by value through Equals, so assigning equal text, even as a
                // different instance, does nothing; null and null are equal too.
                if (Entity != null && !Equals(Entity.AppId, value))
                {
                    Entity.AppId = value;
                    RaisePropertyChanged(() => AppId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingAppraisalPreview.CahId"/>
        /// </summary>
        public string CahId
        {
            get { return Entity != null ? Entity.CahId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CahId, value))
                {
                    Entity.CahId = value;
                    RaisePropertyChanged(() => CahId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingAppraisalPreview.SetId"/>
        /// </summary>
        public string SetId
        {
            get { return Entity != null ? Entity.SetId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SetId, value))
                {
                    Entity.SetId = value;
                    RaisePropertyChanged(() => SetId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingAppraisalPreview.StatusDescription"/>
        /// </summary>
        public string StatusDescription
        {
            // StatusDescription and StatusId are separate entity fields; setting one leaves the
            // other unchanged, and nothing here keeps them in step.
            get { return Entity != null ? Entity.StatusDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StatusDescription, value))
                {
                    Entity.StatusDescription = value;
                    RaisePropertyChanged(() => StatusDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingAppraisalPreview.StatusId"/>
        /// </summary>
        public string StatusId
        {
            // StatusId is text here, while CrewDebriefingDetailViewModel.StatusId and
            // ValidateAnswer use int?, so it has to be parsed before it can be used with them.
            get { return Entity != null ? Entity.StatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.StatusId, value))
                {
                    Entity.StatusId = value;
                    RaisePropertyChanged(() => StatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingAppraisalPreview.VesId"/>
        /// </summary>
        public string VesId
        {
            // VesId and VesselName are independent in the same way; changing the id does not
            // refresh the name.
            get { return Entity != null ? Entity.VesId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesId, value))
                {
                    Entity.VesId = value;
                    RaisePropertyChanged(() => VesId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewDebriefingAppraisalPreview.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity != null ? Entity.VesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselName, value))
                {
                    Entity.VesselName = value;
                    RaisePropertyChanged(() => VesselName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
