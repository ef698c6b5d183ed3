/*
 * Wraps a master chart preview for the chart lists: header id, company type, description, chart
 * type and a deleted flag. Each setter writes to the entity only on a change, then raises the
 * change and marks the preview dirty. Both constructors replace a null entity with an empty one,
 * so the accessors find an entity after construction.
 */
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A master chart of accounts (or master report definition) as the master chart lists show it
    /// and hand it to their tabs.
    /// </summary>
    public class MasterChartPreviewViewModel : BaseEntityWrapper<MasterChartPreview>
    {
        #region Constructors

        /// <summary>
        /// A null entity becomes an empty preview. False goes to the base as the third argument.
        /// </summary>
        public MasterChartPreviewViewModel(MasterChartPreview entity, INavigationContext context)
            : base(entity ?? new MasterChartPreview(), context, false)
        {
        }

        /// <summary>
        /// Empty preview with no navigation context.
        /// </summary>
        public MasterChartPreviewViewModel()
            : base(new MasterChartPreview(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MasterChartPreview.ChartHeaderId"/>
        /// </summary>
        public string ChartHeaderId
        {
            // The ?. read here and the ternary reads below give the same result: null when there
            // is no entity.
            get { return Entity?.ChartHeaderId; }
            set
            {
                // Compared by value. Re-setting the same id raises nothing and leaves the preview
                // clean.
                if (Entity != null && !Equals(Entity.ChartHeaderId, value))
                {
                    Entity.ChartHeaderId = value;
                    RaisePropertyChanged(() => ChartHeaderId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MasterChartPreview.CoyType"/>
        /// </summary>
        public string CoyType
        {
            get { return Entity?.CoyType; }
            set
            {
                // Same change-only write as ChartHeaderId.
                if (Entity != null && !Equals(Entity.CoyType, value))
                {
                    Entity.CoyType = value;
                    RaisePropertyChanged(() => CoyType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MasterChartPreview.ChartDescription"/>
        /// </summary>
        public string ChartDescription
        {
            get { return Entity != null ? Entity.ChartDescription : default(string); }
            set
            {
                // A description edited back to its earlier text raises a second change; the dirty
                // mark from the first edit stays.
                if (Entity != null && !Equals(Entity.ChartDescription, value))
                {
                    Entity.ChartDescription = value;
                    RaisePropertyChanged(() => ChartDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MasterChartPreview.ChartType"/>
        /// </summary>
        public string ChartType
        {
            get { return Entity != null ? Entity.ChartType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ChartType, value))
                {
                    Entity.ChartType = value;
                    RaisePropertyChanged(() => ChartType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MasterChartPreview.ChartDeleted"/>
        /// </summary>
        public bool ChartDeleted
        {
            // Reads false with no entity, the same as a chart that is not deleted.
            get { return Entity != null ? Entity.ChartDeleted : default(bool); }
            set
            {
                // Setting the flag only changes the entity, raises the change and marks the
                // preview dirty. Nothing here removes the chart from any list.
                if (Entity != null && !Equals(Entity.ChartDeleted, value))
                {
                    Entity.ChartDeleted = value;
                    RaisePropertyChanged(() => ChartDeleted);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
