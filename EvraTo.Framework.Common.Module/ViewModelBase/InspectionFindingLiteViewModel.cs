/*
 * Exposes the fields of an InspectionFindingLite to its views, together with one view-only flag
 * for a callout. The entity-backed properties read through Entity and write through it only when
 * the new value differs. On a write they raise the property's change notification and then call
 * AddConditionalIsDirty. The callout flag lives in a field of its own and changes through Set, so
 * toggling it neither touches Entity nor calls AddConditionalIsDirty. With a null Entity, strings
 * and dates read null, Order reads 0, and all entity writes are dropped.
 */
using System;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An inspection finding lite, as its views show and edit it.
    /// </summary>
    public class InspectionFindingLiteViewModel : BaseEntityWrapper<InspectionFindingLite>
    {
        #region Constructors

        /// <summary>
        /// Only wraps an existing entity; there is no constructor for an empty finding. Both flags
        /// default to true and go to the base, with false as the third argument.
        /// </summary>
        public InspectionFindingLiteViewModel(InspectionFindingLite entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Backing store for IsVCalloutOpen. It is held on the wrapper, not on Entity, so it starts
        /// false for every new wrapper of the same finding.
        /// </summary>
        private bool _isVCalloutOpen;

        /// <summary>
        /// Whether the finding's callout is open.
        /// </summary>
        public bool IsVCalloutOpen
        {
            get { return _isVCalloutOpen; }
            // The value goes through Set rather than Entity. Unlike the entity properties below,
            // no AddConditionalIsDirty call follows, so opening or closing the callout is never
            // handed to that method.
            set { Set(() => IsVCalloutOpen, ref _isVCalloutOpen, value); }
        }

        /// <summary>
        /// <see cref="InspectionFindingLite.DefId"/>
        /// </summary>
        public string DefId
        {
            get { return Entity?.DefId; }
            set
            {
                // String setters compare by value, so reassigning the same identifier is ignored.
                // Null and "" are different values here, so writing "" over a null DefId counts as
                // a change.
                if (Entity != null && !Equals(Entity.DefId, value))
                {
                    Entity.DefId = value;
                    RaisePropertyChanged(() => DefId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionFindingLite.DateCleared"/>
        /// </summary>
        public DateTime? DateCleared
        {
            // Gives null both when Entity is null and when the finding has no cleared date.
            get { return Entity?.DateCleared; }
            set
            {
                // Nullable DateTime values are compared by value, time included, so the same day
                // at 00:00 and at 14:30 differ, while null to null is skipped. DateTime equality
                // uses ticks alone, so two values that differ only in Kind count as equal and the
                // write is skipped.
                if (Entity != null && !Equals(Entity.DateCleared, value))
                {
                    Entity.DateCleared = value;
                    RaisePropertyChanged(() => DateCleared);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionFindingLite.DwoId"/>
        /// </summary>
        public string DwoId
        {
            get { return Entity?.DwoId; }
            set
            {
                if (Entity != null && !Equals(Entity.DwoId, value))
                {
                    Entity.DwoId = value;
                    RaisePropertyChanged(() => DwoId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionFindingLite.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                // VesselId and VesselName are separate fields. Setting one neither updates nor
                // notifies the other.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionFindingLite.VesselName"/>
        /// </summary>
        public string VesselName
        {
            get { return Entity?.VesselName; }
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

        /// <summary>
        /// <see cref="InspectionFindingLite.VesselReferenceNo"/>
        /// </summary>
        public string VesselReferenceNo
        {
            get { return Entity?.VesselReferenceNo; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselReferenceNo, value))
                {
                    Entity.VesselReferenceNo = value;
                    RaisePropertyChanged(() => VesselReferenceNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionFindingLite.InspectionId"/>
        /// </summary>
        public string InspectionId
        {
            get { return Entity?.InspectionId; }
            set
            {
                if (Entity != null && !Equals(Entity.InspectionId, value))
                {
                    Entity.InspectionId = value;
                    RaisePropertyChanged(() => InspectionId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionFindingLite.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity?.Description; }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionFindingLite.Rank"/>
        /// </summary>
        public string Rank
        {
            get { return Entity?.Rank; }
            set
            {
                // Nothing here keeps Rank and RankId in step. Each setter writes and notifies only
                // its own field.
                if (Entity != null && !Equals(Entity.Rank, value))
                {
                    Entity.Rank = value;
                    RaisePropertyChanged(() => Rank);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionFindingLite.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity?.RankId; }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionFindingLite.RiskAssessmentCategoryId"/>
        /// </summary>
        public string RiskAssessmentCategoryId
        {
            get { return Entity?.RiskAssessmentCategoryId; }
            set
            {
                if (Entity != null && !Equals(Entity.RiskAssessmentCategoryId, value))
                {
                    Entity.RiskAssessmentCategoryId = value;
                    RaisePropertyChanged(() => RiskAssessmentCategoryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionFindingLite.DateIssued"/>
        /// </summary>
        public DateTime? DateIssued
        {
            get { return Entity?.DateIssued; }
            set
            {
                // Each date is written on its own, and neither setter compares DateIssued with
                // DateDue.
                if (Entity != null && !Equals(Entity.DateIssued, value))
                {
                    Entity.DateIssued = value;
                    RaisePropertyChanged(() => DateIssued);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionFindingLite.DateDue"/>
        /// </summary>
        public DateTime? DateDue
        {
            get { return Entity?.DateDue; }
            set
            {
                if (Entity != null && !Equals(Entity.DateDue, value))
                {
                    Entity.DateDue = value;
                    RaisePropertyChanged(() => DateDue);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionFindingLite.Order"/>
        /// </summary>
        public int Order
        {
            // With no Entity this reads 0, the same as a real Order of 0. Writing 0 over 0 is
            // skipped.
            get { return Entity != null ? Entity.Order : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.Order, value))
                {
                    Entity.Order = value;
                    RaisePropertyChanged(() => Order);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionFindingLite.InspectionReferenceNo"/>
        /// </summary>
        public string InspectionReferenceNo
        {
            // The explicit null check gives the same result as ?. does above: null when Entity is
            // null.
            get { return Entity != null ? Entity.InspectionReferenceNo : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.InspectionReferenceNo, value))
                {
                    Entity.InspectionReferenceNo = value;
                    RaisePropertyChanged(() => InspectionReferenceNo);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
