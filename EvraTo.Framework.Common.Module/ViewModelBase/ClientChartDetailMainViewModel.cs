/*
 * Wraps a ClientChartDetailMain row for binding, with each property forwarding to the entity and
 * tolerating a null Entity. Besides wrapping an existing row, it can start a new one from an empty
 * entity or take an explicit isNew flag. That flag goes into the base's third argument, which the
 * plain wrapping constructor fixes at false. A setter acts only on a changed value: it writes the
 * entity, raises the notification, then calls AddConditionalIsDirty.
 */
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A client chart detail main, as its views show and edit it.
    /// </summary>
    public class ClientChartDetailMainViewModel : BaseEntityWrapper<ClientChartDetailMain>
    {
        #region Constructors

        /// <summary>
        /// For rows that already exist: the third base argument is false here, while the
        /// empty-entity overload passes true.
        /// </summary>
        public ClientChartDetailMainViewModel(ClientChartDetailMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public ClientChartDetailMainViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new ClientChartDetailMain(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// No entity is supplied, so reads give null and writes are ignored while Entity is null.
        /// </summary>
        public ClientChartDetailMainViewModel()
        {
        }

        /// <summary>
        /// The form the client chart account dialog creates its rows with.
        /// </summary>
        public ClientChartDetailMainViewModel(INavigationContext navigationContext, ClientChartDetailMain entity, bool isNew)
            : base(entity, navigationContext, isNew, true, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ClientChartDetailMain.ClhId"/>
        /// </summary>
        public string ClhId
        {
            // Null when there is no entity.
            get { return Entity?.ClhId; }
            set
            {
                // Ordinal, case-sensitive comparison; an identical string is not written and
                // raises nothing.
                if (Entity != null && !Equals(Entity.ClhId, value))
                {
                    Entity.ClhId = value;
                    RaisePropertyChanged(() => ClhId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientChartDetailMain.CldClientAccNo"/>
        /// </summary>
        public string CldClientAccNo
        {
            get { return Entity?.CldClientAccNo; }
            set
            {
                if (Entity != null && !Equals(Entity.CldClientAccNo, value))
                {
                    Entity.CldClientAccNo = value;
                    RaisePropertyChanged(() => CldClientAccNo);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientChartDetailMain.ChartLevel"/>
        /// </summary>
        public int? ChartLevel
        {
            // ChartLevel is int?, so Entity?.ChartLevel already has the right type and is null
            // with no entity.
            get { return Entity?.ChartLevel; }
            set
            {
                // Boxed comparison: 2 against 2 is unchanged, while null against 0 counts as a
                // change.
                if (Entity != null && !Equals(Entity.ChartLevel, value))
                {
                    Entity.ChartLevel = value;
                    RaisePropertyChanged(() => ChartLevel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientChartDetailMain.ParentAccountNumber"/>
        /// </summary>
        public string ParentAccountNumber
        {
            get { return Entity?.ParentAccountNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.ParentAccountNumber, value))
                {
                    Entity.ParentAccountNumber = value;
                    RaisePropertyChanged(() => ParentAccountNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientChartDetailMain.Posting"/>
        /// </summary>
        public string Posting
        {
            get { return Entity?.Posting; }
            set
            {
                if (Entity != null && !Equals(Entity.Posting, value))
                {
                    Entity.Posting = value;
                    RaisePropertyChanged(() => Posting);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
