/*
 * Wraps a ChartHeaderResponse entity so views can bind to it and edit it. Each entity-backed
 * property reads straight from the wrapped Entity. Its setter acts only when object.Equals finds
 * the new value different: it writes the value to the entity, raises a change notification for
 * that property and then calls AddConditionalIsDirty. SelectedReportId is stored on the view model
 * itself. IsCoyTypeEntity is computed from ChhCoyType on every read.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A chart header response, as its views show and edit it.
    /// </summary>
    public class ChartHeaderResponseViewModel : BaseEntityWrapper<ChartHeaderResponse>
    {
        #region Constructors

        /// <summary>
        /// Calls the base class's parameterless constructor and assigns no entity here. While
        /// Entity is null, every getter returns its type's default and every entity-backed setter
        /// does nothing.
        /// </summary>
        public ChartHeaderResponseViewModel()
        {
        }

        /// <summary>
        /// Passes the entity, the navigation context and both flags to the base. The third base
        /// argument is always false, whatever the caller wants. Both flags default to true when
        /// omitted.
        /// </summary>
        public ChartHeaderResponseViewModel(ChartHeaderResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ChartHeaderResponse.ChartHeaderId"/>
        /// </summary>
        public string ChartHeaderId
        {
            // Returns null rather than throwing when no entity is wrapped.
            get { return Entity?.ChartHeaderId; }
            set
            {
                // Stops when there is no entity or the value is unchanged. object.Equals compares
                // strings by exact characters, so "abc" over "ABC" counts as a change. Reassigning
                // the same text raises nothing and does not call AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.ChartHeaderId, value))
                {
                    // The entity is updated before the notification, so a listener that reads
                    // ChartHeaderId inside its handler already sees the new value.
                    Entity.ChartHeaderId = value;
                    RaisePropertyChanged(() => ChartHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeaderResponse.ChartHeaderDescription"/>
        /// </summary>
        public string ChartHeaderDescription
        {
            get { return Entity?.ChartHeaderDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartHeaderDescription, value))
                {
                    Entity.ChartHeaderDescription = value;
                    RaisePropertyChanged(() => ChartHeaderDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeaderResponse.ChartTypeShortCode"/>
        /// </summary>
        public string ChartTypeShortCode
        {
            get { return Entity?.ChartTypeShortCode; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartTypeShortCode, value))
                {
                    Entity.ChartTypeShortCode = value;
                    RaisePropertyChanged(() => ChartTypeShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeaderResponse.ChartHeaderDeleted"/>
        /// </summary>
        public bool ChartHeaderDeleted
        {
            // With no entity this reads false, the same as a stored false, so a binding cannot
            // tell the two cases apart.
            get { return Entity != null ? Entity.ChartHeaderDeleted : default(bool); }
            set
            {
                // Both bools are boxed for object.Equals, so setting false on an entity that
                // already holds false changes nothing.
                if (Entity != null && !Equals(Entity.ChartHeaderDeleted, value))
                {
                    Entity.ChartHeaderDeleted = value;
                    RaisePropertyChanged(() => ChartHeaderDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeaderResponse.ChartTypeDescription"/>
        /// </summary>
        public string ChartTypeDescription
        {
            get { return Entity?.ChartTypeDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartTypeDescription, value))
                {
                    Entity.ChartTypeDescription = value;
                    RaisePropertyChanged(() => ChartTypeDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeaderResponse.ChartCoyType"/>
        /// </summary>
        public string ChartCoyType
        {
            get { return Entity != null ? Entity.ChartCoyType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChartCoyType, value))
                {
                    Entity.ChartCoyType = value;
                    RaisePropertyChanged(() => ChartCoyType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartHeaderResponse.ChhCoyType"/>
        /// </summary>
        public string ChhCoyType
        {
            // IsCoyTypeEntity compares this value with "A" using case-sensitive equality, so "a",
            // " A" or null all give false. This setter raises a notification only for ChhCoyType.
            get { return Entity != null ? Entity.ChhCoyType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChhCoyType, value))
                {
                    Entity.ChhCoyType = value;
                    RaisePropertyChanged(() => ChhCoyType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Backing field for SelectedReportId. It lives only on this view model and is never
        /// written into the entity.
        /// </summary>
        private string _selectedReportId;
        /// <summary>
        /// The report definition chosen for the chart.
        /// </summary>
        public string SelectedReportId
        {
            get { return _selectedReportId; }
            // Goes through the base Set helper with this field. It does not use the entity-backed
            // sequence of write, notify and AddConditionalIsDirty.
            set { Set(() => SelectedReportId, ref _selectedReportId, value); }
        }

        /// <summary>
        /// Whether the chart is an entity (company type "A") chart.
        /// </summary>
        public bool IsCoyTypeEntity => ChhCoyType == "A";

        #endregion
    }
}
