/*
 * Wraps a BudgetReportRequest so that a view can edit the parameters of a report request. These
 * are a list of budget ids, an export type, a report option, a management type id, a request id
 * and a submit flag. Each property reads from the wrapped entity and writes back to it. A setter
 * only acts when an entity is present and the value differs. Then it stores the value, raises the
 * change notice and calls AddConditionalIsDirty, in that order.
 */
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A budget report request, as its views show and edit it.
    /// </summary>
    public class BudgetReportRequestViewModel : BaseEntityWrapper<BudgetReportRequest>
    {
        #region Constructors

        /// <summary>
        /// Forwards the entity and navigation context to the base constructor with false as the
        /// third argument; the two flags default to true.
        /// </summary>
        public BudgetReportRequestViewModel(BudgetReportRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves construction to the base class's parameterless constructor; until an entity is
        /// present, the getters return defaults and the setters have no effect.
        /// </summary>
        public BudgetReportRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="BudgetReportRequest.BudgetIdList"/>
        /// </summary>
        public List<string> BudgetIdList
        {
            // With no entity this returns null, not an empty list, so a caller that enumerates the
            // result must check for null.
            get { return Entity != null ? Entity.BudgetIdList : default(List<string>); }
            set
            {
                // List<string> does not override Equals, so this is a reference comparison.
                // Assigning a new list with the same ids still counts as a change and raises the
                // notice. Changing the items inside the current list goes through no setter and
                // raises nothing.
                if (Entity != null && !Equals(Entity.BudgetIdList, value))
                {
                    Entity.BudgetIdList = value;
                    RaisePropertyChanged(() => BudgetIdList);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetReportRequest.ExportType"/>
        /// </summary>
        public ReportExportTypes ExportType
        {
            // With no entity, this yields the enum's zero value, which a view cannot tell apart
            // from a real zero-valued choice.
            get { return Entity != null ? Entity.ExportType : default(ReportExportTypes); }
            set
            {
                // Boxed enums compare by their underlying value, so re-selecting the current
                // option is a no-op.
                if (Entity != null && !Equals(Entity.ExportType, value))
                {
                    Entity.ExportType = value;
                    RaisePropertyChanged(() => ExportType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetReportRequest.IsSubmitToGmBm"/>
        /// </summary>
        public bool IsSubmitToGmBm
        {
            // A missing entity reads as false, the same as an unset flag.
            get { return Entity != null ? Entity.IsSubmitToGmBm : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsSubmitToGmBm, value))
                {
                    Entity.IsSubmitToGmBm = value;
                    RaisePropertyChanged(() => IsSubmitToGmBm);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetReportRequest.ManagementTypeId"/>
        /// </summary>
        public string ManagementTypeId
        {
            get { return Entity != null ? Entity.ManagementTypeId : default(string); }
            set
            {
                // Strings compare by ordinal content, so null and an empty string count as
                // different values, and changing one to the other marks a change.
                if (Entity != null && !Equals(Entity.ManagementTypeId, value))
                {
                    Entity.ManagementTypeId = value;
                    RaisePropertyChanged(() => ManagementTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetReportRequest.ReportOption"/>
        /// </summary>
        public CreatePresentationReportOptions ReportOption
        {
            // As with ExportType, a missing entity yields the enum's zero value.
            get { return Entity != null ? Entity.ReportOption : default(CreatePresentationReportOptions); }
            set
            {
                if (Entity != null && !Equals(Entity.ReportOption, value))
                {
                    Entity.ReportOption = value;
                    RaisePropertyChanged(() => ReportOption);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="BudgetReportRequest.RequestId"/>
        /// </summary>
        public string RequestId
        {
            get { return Entity != null ? Entity.RequestId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RequestId, value))
                {
                    Entity.RequestId = value;
                    RaisePropertyChanged(() => RequestId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
