/*
 * Wraps one checklist question for a maintainer screen. Scalar and list properties read and write
 * through to the entity, raising PropertyChanged and then marking the wrapper dirty when a value
 * really changes. IsPermitRequired is the only state held outside the entity. The three
 * constructors cover an existing entity, a freshly created one, and none at all.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Inspections;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModel.PlannedMaintenance
{
    /// <summary>
    /// A cow checklist maintainer response, as its views show and edit it.
    /// </summary>
    public class COWChecklistMaintainerResponseViewModel : BaseEntityWrapper<COWChecklistMaintainerResponse>
    {
        #region Constructors

        /// <summary>
        /// The entity is passed on as given, possibly null, with false as the third base flag; the
        /// getters and setters below tolerate a null Entity.
        /// </summary>
        public COWChecklistMaintainerResponseViewModel(COWChecklistMaintainerResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty cow checklist maintainer response; the caller fills it in.
        /// </summary>
        public COWChecklistMaintainerResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new COWChecklistMaintainerResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Neither an entity nor a navigation context is supplied. While Entity is null, every
        /// getter returns its type's default (false or null) and setters are ignored.
        /// </summary>
        public COWChecklistMaintainerResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="COWChecklistMaintainerResponse.IsActive"/>
        /// </summary>
        public bool IsActive
        {
            // default(bool) is false, so a wrapper without an entity reads as inactive.
            get { return Entity != null ? Entity.IsActive : default(bool); }
            set
            {
                // Setting the same flag again is ignored, so the wrapper is dirtied only when the
                // value actually flips.
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="COWChecklistMaintainerResponse.IsOfficeApprovalRequired"/>
        /// </summary>
        public bool IsOfficeApprovalRequired
        {
            // Reads false with no entity, so such a question counts as not needing office
            // approval.
            get { return Entity != null ? Entity.IsOfficeApprovalRequired : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsOfficeApprovalRequired, value))
                {
                    Entity.IsOfficeApprovalRequired = value;
                    RaisePropertyChanged(() => IsOfficeApprovalRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="COWChecklistMaintainerResponse.LinkedPermitDetail"/>
        /// </summary>
        public List<COWChecklistLinkedPermitDetail> LinkedPermitDetail
        {
            // Returns the entity's own list rather than a copy. Items added or removed through it
            // change the entity without raising PropertyChanged or marking the wrapper dirty.
            get { return Entity != null ? Entity.LinkedPermitDetail : default(List<COWChecklistLinkedPermitDetail>); }
            set
            {
                // For lists, Equals compares references. Replacing a two-item list with a fresh
                // list holding the same two items raises the event and dirties the wrapper, while
                // reassigning the same instance does nothing.
                if (Entity != null && !Equals(Entity.LinkedPermitDetail, value))
                {
                    Entity.LinkedPermitDetail = value;
                    RaisePropertyChanged(() => LinkedPermitDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="COWChecklistMaintainerResponse.QudId"/>
        /// </summary>
        public string QudId
        {
            get { return Entity != null ? Entity.QudId : default(string); }
            set
            {
                // Strings compare by value, so assigning an equal id taken from another object is
                // a no-op.
                if (Entity != null && !Equals(Entity.QudId, value))
                {
                    Entity.QudId = value;
                    RaisePropertyChanged(() => QudId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="COWChecklistMaintainerResponse.QuestionDescription"/>
        /// </summary>
        public string QuestionDescription
        {
            get { return Entity != null ? Entity.QuestionDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.QuestionDescription, value))
                {
                    Entity.QuestionDescription = value;
                    RaisePropertyChanged(() => QuestionDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="COWChecklistMaintainerResponse.RefNo"/>
        /// </summary>
        public string RefNo
        {
            get { return Entity != null ? Entity.RefNo : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RefNo, value))
                {
                    Entity.RefNo = value;
                    RaisePropertyChanged(() => RefNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="COWChecklistMaintainerResponse.RiskFactor"/>
        /// </summary>
        public string RiskFactor
        {
            get { return Entity != null ? Entity.RiskFactor : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RiskFactor, value))
                {
                    Entity.RiskFactor = value;
                    RaisePropertyChanged(() => RiskFactor);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="COWChecklistMaintainerResponse.VesselTypeMapping"/>
        /// </summary>
        public List<MarineVesselTypeMapping> VesselTypeMapping
        {
            // The same reference rules apply as for LinkedPermitDetail: in-place edits of the
            // mapping list go unnoticed by this wrapper.
            get { return Entity != null ? Entity.VesselTypeMapping : default(List<MarineVesselTypeMapping>); }
            set
            {
                if (Entity != null && !Equals(Entity.VesselTypeMapping, value))
                {
                    Entity.VesselTypeMapping = value;
                    RaisePropertyChanged(() => VesselTypeMapping);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Lives only in the wrapper. It is not written to Entity and its setter does not call
        /// AddConditionalIsDirty, so changing it leaves the wrapper's dirty state untouched.
        /// </summary>
        private bool _isPermitRequired;
        /// <summary>
        /// True when the checklist needs a permit.
        /// </summary>
        public bool IsPermitRequired
        {
            get { return _isPermitRequired; }
            set { Set(() => IsPermitRequired, ref _isPermitRequired, value); }
        }
        #endregion
    }
}
