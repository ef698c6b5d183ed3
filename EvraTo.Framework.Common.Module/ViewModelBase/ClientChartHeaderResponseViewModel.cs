/*
 * Presents a ClientChartHeaderResponse to views, mostly as pass-through properties over the entity
 * that follow the same order: compare, write, notify, then AddConditionalIsDirty. SelectedReportId
 * is the exception: it lives in the view model's own field, never reaches the entity, and its
 * setter does not call AddConditionalIsDirty. So when Entity is null the entity-backed properties
 * read as defaults, but SelectedReportId still keeps its value.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A client chart header response, as its views show and edit it.
    /// </summary>
    public class ClientChartHeaderResponseViewModel : BaseEntityWrapper<ClientChartHeaderResponse>
    {
        #region Constructors

        /// <summary>
        /// No entity is passed; only SelectedReportId works normally while Entity is null.
        /// </summary>
        public ClientChartHeaderResponseViewModel()
        {
        }

        /// <summary>
        /// Wraps an existing header response with the third base argument set to false.
        /// </summary>
        public ClientChartHeaderResponseViewModel(ClientChartHeaderResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ClientChartHeaderResponse.ClientChartHeaderId"/>
        /// </summary>
        public string ClientChartHeaderId
        {
            // Null with no entity.
            get { return Entity?.ClientChartHeaderId; }
            set
            {
                if (Entity != null && !Equals(Entity.ClientChartHeaderId, value))
                {
                    Entity.ClientChartHeaderId = value;
                    RaisePropertyChanged(() => ClientChartHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientChartHeaderResponse.ClientChartHeaderDescription"/>
        /// </summary>
        public string ClientChartHeaderDescription
        {
            get { return Entity?.ClientChartHeaderDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.ClientChartHeaderDescription, value))
                {
                    Entity.ClientChartHeaderDescription = value;
                    RaisePropertyChanged(() => ClientChartHeaderDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientChartHeaderResponse.ClientChartCoyType"/>
        /// </summary>
        public string ClientChartCoyType
        {
            get { return Entity?.ClientChartCoyType; }
            set
            {
                if (Entity != null && !Equals(Entity.ClientChartCoyType, value))
                {
                    Entity.ClientChartCoyType = value;
                    RaisePropertyChanged(() => ClientChartCoyType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientChartHeaderResponse.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // Needs the ternary because a bool? from ?. would not match the bool type; it reads
            // false with no entity.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Held by this view model, not by Entity, so replacing or clearing the entity does not
        /// change it.
        /// </summary>
        private string _selectedReportId;
        /// <summary>
        /// The report definition chosen for the chart.
        /// </summary>
        public string SelectedReportId
        {
            get { return _selectedReportId; }
            // Goes through Set instead of the entity pattern, so choosing a report never calls
            // AddConditionalIsDirty the way the entity-backed setters do.
            set { Set(() => SelectedReportId, ref _selectedReportId, value); }
        }
        #endregion
    }
}
