/*
 * Wraps an InspectionTemplateResponse entity for views. Each entity-backed property reads straight
 * through to the wrapped entity. On a real change, its setter writes the entity, raises
 * PropertyChanged under its own name and then calls AddConditionalIsDirty. While Entity is null,
 * reads return the type's default and writes are dropped. TemplateNumber and VesselMappingEnabled
 * live only on the view model: they go through Set and never touch the entity or the dirty call.
 */
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A inspection template response, as its views show and edit it.
    /// </summary>
    public class InspectionTemplateResponseViewModel : BaseEntityWrapper<InspectionTemplateResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument, the slot the section view model fills with
        /// its isNew flag, so a wrapped entity counts as existing. The two optional flags go to the
        /// base unchanged.
        /// </summary>
        public InspectionTemplateResponseViewModel(InspectionTemplateResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Sets no entity here; while Entity is null, every entity-backed property below reads as
        /// its default and ignores writes.
        /// </summary>
        public InspectionTemplateResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InspectionTemplateResponse.CreatedBy"/>
        /// </summary>
        public string CreatedBy
        {
            // The null check lets bindings read before an entity exists: a null Entity yields null
            // rather than an exception.
            get { return Entity != null ? Entity.CreatedBy : default(string); }
            set
            {
                // object.Equals copes with null on either side, so assigning null over a null
                // CreatedBy is no change. Only a real change reaches the three steps below; an
                // unchanged value runs none of them.
                if (Entity != null && !Equals(Entity.CreatedBy, value))
                {
                    Entity.CreatedBy = value;
                    // Raised after the entity write, so a handler that reads CreatedBy already
                    // sees the new value.
                    RaisePropertyChanged(() => CreatedBy);
                    // Called last and only on a real change, so typing the same text again never
                    // reaches the dirty call.
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateResponse.CreatedOn"/>
        /// </summary>
        public DateTime? CreatedOn
        {
            // default(DateTime?) is null, so without an entity the view gets an empty date rather
            // than DateTime.MinValue.
            get { return Entity != null ? Entity.CreatedOn : default(DateTime?); }
            set
            {
                // The comparison is on the nullable values: null against a date is a change, while
                // two equal dates are not.
                if (Entity != null && !Equals(Entity.CreatedOn, value))
                {
                    Entity.CreatedOn = value;
                    RaisePropertyChanged(() => CreatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateResponse.InspectionType"/>
        /// </summary>
        public string InspectionType
        {
            get { return Entity != null ? Entity.InspectionType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InspectionType, value))
                {
                    Entity.InspectionType = value;
                    RaisePropertyChanged(() => InspectionType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateResponse.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            // Without an entity this reads false, the same as a stored false.
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                // Comparing against false while Entity is null is never reached, because the null
                // test comes first and the write is dropped.
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateResponse.IsDefault"/>
        /// </summary>
        public bool IsDefault
        {
            get { return Entity != null ? Entity.IsDefault : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDefault, value))
                {
                    Entity.IsDefault = value;
                    RaisePropertyChanged(() => IsDefault);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateResponse.StatusDescription"/>
        /// </summary>
        public string StatusDescription
        {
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
        /// <see cref="InspectionTemplateResponse.StatusId"/>
        /// </summary>
        public string StatusId
        {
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
        /// <see cref="InspectionTemplateResponse.SubmittedBy"/>
        /// </summary>
        public string SubmittedBy
        {
            get { return Entity != null ? Entity.SubmittedBy : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SubmittedBy, value))
                {
                    Entity.SubmittedBy = value;
                    RaisePropertyChanged(() => SubmittedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateResponse.SubmittedOn"/>
        /// </summary>
        public DateTime? SubmittedOn
        {
            get { return Entity != null ? Entity.SubmittedOn : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.SubmittedOn, value))
                {
                    Entity.SubmittedOn = value;
                    RaisePropertyChanged(() => SubmittedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateResponse.TemplateName"/>
        /// </summary>
        public string TemplateName
        {
            get { return Entity != null ? Entity.TemplateName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TemplateName, value))
                {
                    Entity.TemplateName = value;
                    RaisePropertyChanged(() => TemplateName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateResponse.TplId"/>
        /// </summary>
        public string TplId
        {
            get { return Entity != null ? Entity.TplId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TplId, value))
                {
                    Entity.TplId = value;
                    RaisePropertyChanged(() => TplId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateResponse.VersionNumber"/>
        /// </summary>
        public decimal? VersionNumber
        {
            get { return Entity != null ? Entity.VersionNumber : default(decimal?); }
            set
            {
                // decimal equality is by value, so setting 1.00 over a stored 1.0 counts as equal.
                // The entity keeps 1.0, and neither the notification nor the dirty call follows.
                if (Entity != null && !Equals(Entity.VersionNumber, value))
                {
                    Entity.VersionNumber = value;
                    RaisePropertyChanged(() => VersionNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Backing field for a value held only on the view model; it is not part of the entity.
        /// </summary>
        private int _templateNumber;
        /// <summary>
        /// The row's running number in the template list.
        /// </summary>
        public int TemplateNumber
        {
            get { return _templateNumber; }
            // Set stores and notifies, but unlike the entity-backed setters it never calls
            // AddConditionalIsDirty, so renumbering rows does not go through the dirty call.
            set { Set(() => TemplateNumber, ref _templateNumber, value); }
        }

        /// <summary>
        /// Also held only on the view model, with no path to the entity or to the dirty call.
        /// </summary>
        private bool _vesselMappingEnabled;
        /// <summary>
        /// True when templates are mapped to vessel types.
        /// </summary>
        public bool VesselMappingEnabled
        {
            get { return _vesselMappingEnabled; }
            set { Set(() => VesselMappingEnabled, ref _vesselMappingEnabled, value); }
        }
    }
}
