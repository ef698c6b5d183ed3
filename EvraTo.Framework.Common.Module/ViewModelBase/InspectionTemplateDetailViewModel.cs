/*
 * Wraps an InspectionTemplateDetail for editing and saving. Scalar and list properties write
 * through to Entity only on a real change, raise their notification and call
 * AddConditionalIsDirty. The three applicability flags also raise an event carrying the new value,
 * as the last step, so listeners react while Entity already holds it. Saving goes through
 * ExecuteSave, which hands the entity to the maintainer service and returns that service's task as
 * it is.
 */
using EvraTo.DataServices.Shared.Contracts;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Inspections;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A inspection template detail, as its views show and edit it.
    /// </summary>
    public class InspectionTemplateDetailViewModel : BaseEntityWrapper<InspectionTemplateDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps a template the caller already has. The third base argument is false, and the
        /// optional flags pass through unchanged.
        /// </summary>
        public InspectionTemplateDetailViewModel(InspectionTemplateDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty inspection template detail; the caller fills it in.
        /// </summary>
        public InspectionTemplateDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new InspectionTemplateDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Passes nothing to the base. If Entity stays null, each property reads its default and
        /// ignores writes, and the three events never fire.
        /// </summary>
        public InspectionTemplateDetailViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InspectionTemplateDetail.InspectionType"/>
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
        /// <see cref="InspectionTemplateDetail.IsActiveTemplate"/>
        /// </summary>
        public bool IsActiveTemplate
        {
            // Reads false both for an inactive template and when there is no Entity.
            get { return Entity != null ? Entity.IsActiveTemplate : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsActiveTemplate, value))
                {
                    Entity.IsActiveTemplate = value;
                    RaisePropertyChanged(() => IsActiveTemplate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateDetail.IsExecutiveSummaryRequired"/>
        /// </summary>
        public bool IsExecutiveSummaryRequired
        {
            get { return Entity != null ? Entity.IsExecutiveSummaryRequired : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsExecutiveSummaryRequired, value))
                {
                    Entity.IsExecutiveSummaryRequired = value;
                    RaisePropertyChanged(() => IsExecutiveSummaryRequired);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateDetail.IsGradingScaleApplicable"/>
        /// </summary>
        public bool IsGradingScaleApplicable
        {
            get { return Entity != null ? Entity.IsGradingScaleApplicable : default(bool); }
            set
            {
                // The event fires only on an actual flip, so setting true over true raises
                // nothing. Listeners run synchronously after AddConditionalIsDirty, and an
                // exception thrown by one propagates out of this setter.
                if (Entity != null && !Equals(Entity.IsGradingScaleApplicable, value))
                {
                    Entity.IsGradingScaleApplicable = value;
                    RaisePropertyChanged(() => IsGradingScaleApplicable);
                    AddConditionalIsDirty();
                    OnGradingScaleApplicableChanged?.Invoke(value);
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateDetail.IsPerformanceIndexApplicable"/>
        /// </summary>
        public bool IsPerformanceIndexApplicable
        {
            get { return Entity != null ? Entity.IsPerformanceIndexApplicable : default(bool); }
            set
            {
                // A null Entity suppresses the write, the notification and the event alike, so
                // listeners hear nothing until a template is wrapped.
                if (Entity != null && !Equals(Entity.IsPerformanceIndexApplicable, value))
                {
                    Entity.IsPerformanceIndexApplicable = value;
                    RaisePropertyChanged(() => IsPerformanceIndexApplicable);
                    AddConditionalIsDirty();
                    OnPerformanceIndexApplicableChanged?.Invoke(value);
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateDetail.IsRiskRatingApplicable"/>
        /// </summary>
        public bool IsRiskRatingApplicable
        {
            get { return Entity != null ? Entity.IsRiskRatingApplicable : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsRiskRatingApplicable, value))
                {
                    Entity.IsRiskRatingApplicable = value;
                    RaisePropertyChanged(() => IsRiskRatingApplicable);
                    AddConditionalIsDirty();
                    // With ?.Invoke, the call does nothing when no handler is attached.
                    OnRiskRatingApplicableChanged?.Invoke(value);
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateDetail.SectionDetail"/>
        /// </summary>
        public List<InspectionTemplateSectionDetail> SectionDetail
        {
            get { return Entity != null ? Entity.SectionDetail : default(List<InspectionTemplateSectionDetail>); }
            set
            {
                // For lists, Equals compares references. Assigning the same list instance does
                // nothing, while a new list with identical sections counts as a change. Adding or
                // removing items in a list never runs this setter, so those edits are not passed
                // to AddConditionalIsDirty here.
                if (Entity != null && !Equals(Entity.SectionDetail, value))
                {
                    Entity.SectionDetail = value;
                    RaisePropertyChanged(() => SectionDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateDetail.StatusId"/>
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
        /// <see cref="InspectionTemplateDetail.TemplateScaleDetail"/>
        /// </summary>
        public List<InspectionTemplateScaleDetail> TemplateScaleDetail
        {
            get { return Entity != null ? Entity.TemplateScaleDetail : default(List<InspectionTemplateScaleDetail>); }
            set
            {
                // Reference comparison again: only replacing the list object is seen as a change
                // through this path.
                if (Entity != null && !Equals(Entity.TemplateScaleDetail, value))
                {
                    Entity.TemplateScaleDetail = value;
                    RaisePropertyChanged(() => TemplateScaleDetail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateDetail.TplId"/>
        /// </summary>
        public string TplId
        {
            get { return Entity != null ? Entity.TplId : default(string); }
            set
            {
                // Changing TplId only rewrites the field. No event or other property follows it.
                if (Entity != null && !Equals(Entity.TplId, value))
                {
                    Entity.TplId = value;
                    RaisePropertyChanged(() => TplId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="InspectionTemplateDetail.VesselTypeMapping"/>
        /// </summary>
        public List<MarineVesselTypeMapping> VesselTypeMapping
        {
            get { return Entity != null ? Entity.VesselTypeMapping : default(List<MarineVesselTypeMapping>); }
            set
            {
                // Assigning null while a list is present counts as a change and is written
                // through, leaving Entity.VesselTypeMapping null.
                if (Entity != null && !Equals(Entity.VesselTypeMapping, value))
                {
                    Entity.VesselTypeMapping = value;
                    RaisePropertyChanged(() => VesselTypeMapping);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Raised with the new value when the grading scale is switched on or off.
        /// </summary>
        public event System.Action<bool> OnGradingScaleApplicableChanged;

        /// <summary>
        /// Raised with the new value when the performance index is switched on or off.
        /// </summary>
        public event System.Action<bool> OnPerformanceIndexApplicableChanged;

        /// <summary>
        /// Raised with the new value when the risk rating is switched on or off.
        /// </summary>
        public event System.Action<bool> OnRiskRatingApplicableChanged;

        /// <summary>
        /// Saves the template through the maintainer service.
        /// </summary>
        protected override Task<UpdateResponse<InspectionTemplateDetail>> ExecuteSave(InspectionTemplateDetail entity, CancellationToken token)
        {
            // Sends the entity passed in, which is not necessarily Entity, with true as the second
            // argument. The service's task is returned without awaiting, so any fault or
            // cancellation surfaces to whoever awaits the result.
            return VMService.DataService.MaintainerService.SaveInspectionTemplateDetail(entity, true, token);
        }
    }
}
