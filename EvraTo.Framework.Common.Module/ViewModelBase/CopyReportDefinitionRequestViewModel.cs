/*
 * Wraps a CopyReportDefinitionRequest entity for binding. Getters read through Entity?., so they
 * return null while there is no entity. On a real change, setters write the entity, raise
 * PropertyChanged and call AddConditionalIsDirty, in that order. A further constructor accepts an
 * entity that may be null and substitutes a new one, passing true as the third base argument as
 * the new-record constructor does.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A copy report definition request, as its views show and edit it.
    /// </summary>
    public class CopyReportDefinitionRequestViewModel : BaseEntityWrapper<CopyReportDefinitionRequest>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity and passes false as the third base argument.
        /// </summary>
        public CopyReportDefinitionRequestViewModel(CopyReportDefinitionRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CopyReportDefinitionRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CopyReportDefinitionRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Leaves Entity as the base default sets it; the null-conditional getters then return
        /// null.
        /// </summary>
        public CopyReportDefinitionRequestViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CopyReportDefinitionRequest.DestinationChartId"/>
        /// </summary>
        public string DestinationChartId
        {
            // Null-conditional read: a missing entity gives null, matching the default(string)
            // form used elsewhere.
            get { return Entity?.DestinationChartId; }
            set
            {
                // Equals compares string text, so reassigning the same chart id raises nothing; a
                // null Entity skips the write entirely.
                if (Entity != null && !Equals(Entity.DestinationChartId, value))
                {
                    // Written before the notification so handlers read the new value.
                    Entity.DestinationChartId = value;
                    RaisePropertyChanged(() => DestinationChartId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyReportDefinitionRequest.ReportHeaderId"/>
        /// </summary>
        public string ReportHeaderId
        {
            get { return Entity?.ReportHeaderId; }
            set
            {
                // Same guard as DestinationChartId: unchanged text or a null Entity does nothing.
                if (Entity != null && !Equals(Entity.ReportHeaderId, value))
                {
                    Entity.ReportHeaderId = value;
                    RaisePropertyChanged(() => ReportHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyReportDefinitionRequest.DestinationChartName"/>
        /// </summary>
        public string DestinationChartName
        {
            get { return Entity?.DestinationChartName; }
            set
            {
                // The name is stored separately from DestinationChartId; setting one does not
                // update the other.
                if (Entity != null && !Equals(Entity.DestinationChartName, value))
                {
                    Entity.DestinationChartName = value;
                    RaisePropertyChanged(() => DestinationChartName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyReportDefinitionRequest.ReportType"/>
        /// </summary>
        public string ReportType
        {
            get { return Entity?.ReportType; }
            set
            {
                // Compared by text, so null over null counts as no change.
                if (Entity != null && !Equals(Entity.ReportType, value))
                {
                    Entity.ReportType = value;
                    RaisePropertyChanged(() => ReportType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CopyReportDefinitionRequest.NewReportDesc"/>
        /// </summary>
        public string NewReportDesc
        {
            get { return Entity?.NewReportDesc; }
            set
            {
                // Same write, notify, dirty order as the other setters.
                if (Entity != null && !Equals(Entity.NewReportDesc, value))
                {
                    Entity.NewReportDesc = value;
                    RaisePropertyChanged(() => NewReportDesc);
                    // Runs only after a real change to the description.
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// A new copy request on the given entity.
        /// </summary>
        public CopyReportDefinitionRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty, CopyReportDefinitionRequest entity)
            : base(entity ?? new CopyReportDefinitionRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion
    }
}
