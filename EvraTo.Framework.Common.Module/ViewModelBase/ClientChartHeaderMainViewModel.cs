/*
 * Wraps a ClientChartHeaderMain so views can edit its description, id and deletion flag through
 * the entity. A missing Entity makes reads return defaults and writes do nothing. A changed value
 * is written to the entity, announced, and then passed to AddConditionalIsDirty.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A client chart header main, as its views show and edit it.
    /// </summary>
    public class ClientChartHeaderMainViewModel : BaseEntityWrapper<ClientChartHeaderMain>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing header, passing false as the third base argument.
        /// </summary>
        public ClientChartHeaderMainViewModel(ClientChartHeaderMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// The base keeps the entity; while it is null, the properties read null or false.
        /// </summary>
        public ClientChartHeaderMainViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ClientChartHeaderMain.ChartDescription"/>
        /// </summary>
        public string ChartDescription
        {
            get { return Entity?.ChartDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.ChartDescription, value))
                {
                    Entity.ChartDescription = value;
                    RaisePropertyChanged(() => ChartDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientChartHeaderMain.ClhId"/>
        /// </summary>
        public string ClhId
        {
            get { return Entity?.ClhId; }
            set
            {
                if (Entity != null && !Equals(Entity.ClhId, value))
                {
                    Entity.ClhId = value;
                    RaisePropertyChanged(() => ClhId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientChartHeaderMain.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // A ternary is used because Entity?.IsDeleted would be bool?, which does not convert
            // to bool; with no entity the flag reads false.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Setting the flag to its current value raises nothing and leaves the dirty state
                // alone.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
