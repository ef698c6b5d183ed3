/*
 * Wraps one inspection type search result row. Each property inside the Properties region passes
 * through to the entity. Its setter acts only on a real change, and then writes, notifies and
 * calls AddConditionalIsDirty. TemplateNumber and VesselMappingEnabled sit after that region and
 * live in fields of this object, so they change without touching the entity or the dirty call.
 */
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A inspection type search response, as its views show and edit it.
    /// </summary>
    public class InspectionTypeSearchResponseViewModel : BaseEntityWrapper<InspectionTypeSearchResponse>
    {
        #region Constructors

        /// <summary>
        /// Adds nothing to the base constructor and calls no validation hook.
        /// </summary>
        public InspectionTypeSearchResponseViewModel(InspectionTypeSearchResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// While Entity is null, the int properties here read 0 and the bool property reads false.
        /// A real row could hold those same values.
        /// </summary>
        public InspectionTypeSearchResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InspectionTypeSearchResponse.ApplicableForId"/>
        /// </summary>
        public string ApplicableForId
        {
            // Reads null with no entity. ApplicableForId and ApplicableForName are separate entity
            // values, and setting one never updates the other.
            get { return Entity != null ? Entity.ApplicableForId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ApplicableForId, value))
                {
                    Entity.ApplicableForId = value;
                    RaisePropertyChanged(() => ApplicableForId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeSearchResponse.ApplicableForName"/>
        /// </summary>
        public string ApplicableForName
        {
            get { return Entity != null ? Entity.ApplicableForName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ApplicableForName, value))
                {
                    Entity.ApplicableForName = value;
                    RaisePropertyChanged(() => ApplicableForName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeSearchResponse.CategoryId"/>
        /// </summary>
        public int CategoryId
        {
            // Reads 0 with no entity, so a 0 here does not by itself show that Entity is null.
            get { return Entity != null ? Entity.CategoryId : default(int); }
            set
            {
                // Both ints are boxed and compared by value, so setting 7 over 7 does nothing.
                if (Entity != null && !Equals(Entity.CategoryId, value))
                {
                    Entity.CategoryId = value;
                    RaisePropertyChanged(() => CategoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeSearchResponse.CategoryName"/>
        /// </summary>
        public string CategoryName
        {
            get { return Entity != null ? Entity.CategoryName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CategoryName, value))
                {
                    Entity.CategoryName = value;
                    RaisePropertyChanged(() => CategoryName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeSearchResponse.InspectionName"/>
        /// </summary>
        public string InspectionName
        {
            get { return Entity != null ? Entity.InspectionName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InspectionName, value))
                {
                    Entity.InspectionName = value;
                    RaisePropertyChanged(() => InspectionName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeSearchResponse.IntervalMonths"/>
        /// </summary>
        public int IntervalMonths
        {
            get { return Entity != null ? Entity.IntervalMonths : default(int); }
            set
            {
                // No range check is made, so zero or negative intervals are stored as given.
                if (Entity != null && !Equals(Entity.IntervalMonths, value))
                {
                    Entity.IntervalMonths = value;
                    RaisePropertyChanged(() => IntervalMonths);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeSearchResponse.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                // Writing true over true is skipped, as is any write while Entity is null.
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeSearchResponse.TypeId"/>
        /// </summary>
        public int TypeId
        {
            get { return Entity != null ? Entity.TypeId : default(int); }
            set
            {
                // Like CategoryId, a changed number is written, notified and passed to the dirty
                // call; nothing keeps TypeName in step with it.
                if (Entity != null && !Equals(Entity.TypeId, value))
                {
                    Entity.TypeId = value;
                    RaisePropertyChanged(() => TypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeSearchResponse.TypeName"/>
        /// </summary>
        public string TypeName
        {
            get { return Entity != null ? Entity.TypeName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.TypeName, value))
                {
                    Entity.TypeName = value;
                    RaisePropertyChanged(() => TypeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTypeSearchResponse.VrpId"/>
        /// </summary>
        public string VrpId
        {
            get { return Entity != null ? Entity.VrpId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.VrpId, value))
                {
                    Entity.VrpId = value;
                    RaisePropertyChanged(() => VrpId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Held here, not on the entity. Its setter does not call AddConditionalIsDirty, and
        /// nothing in this class assigns it, so whoever builds the list supplies the numbers.
        /// </summary>
        private int _templateNumber;
        /// <summary>
        /// The row's running number in the list.
        /// </summary>
        public int TemplateNumber
        {
            get { return _templateNumber; }
            set { Set(() => TemplateNumber, ref _templateNumber, value); }
        }

        /// <summary>
        /// Kept in a field beside the entity values, so toggling it leaves the wrapped record
        /// unchanged.
        /// </summary>
        private bool _vesselMappingEnabled;
        /// <summary>
        /// Whether the inspection type can be mapped to vessels.
        /// </summary>
        public bool VesselMappingEnabled
        {
            get { return _vesselMappingEnabled; }
            // Set stores the value in the field and raises notification for VesselMappingEnabled.
            set { Set(() => VesselMappingEnabled, ref _vesselMappingEnabled, value); }
        }
    }
}
