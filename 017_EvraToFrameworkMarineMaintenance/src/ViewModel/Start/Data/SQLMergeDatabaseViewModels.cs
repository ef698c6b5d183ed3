using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// A job row of the merge PMS records dialog: the vessel database's job and the office job the
    /// user merges it into (MergeJobId, MergeJobName).
    /// </summary>
    public class SQLJobDatabaseItemViewModel : BaseEntityWrapper<SQLJobDatabaseContract>
    {
        private string _mergeJobId;
        private string _mergeJobName;

        public SQLJobDatabaseItemViewModel(SQLJobDatabaseContract entity, INavigationContext context)
            : base(entity ?? new SQLJobDatabaseContract(), context, false)
        {
        }

        /// <summary>
        /// <see cref="SQLJobDatabaseContract.JobId"/>
        /// </summary>
        public string JobId => Entity?.JobId;

        /// <summary>
        /// <see cref="SQLJobDatabaseContract.SystemAreaId"/>
        /// </summary>
        public string SystemAreaId => Entity?.SystemAreaId;

        /// <summary>
        /// The office job chosen to merge this job into; setting it marks the row dirty.
        /// </summary>
        public string MergeJobId
        {
            get { return _mergeJobId; }
            set
            {
                if (Set(() => MergeJobId, ref _mergeJobId, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }

        public string MergeJobName
        {
            get { return _mergeJobName; }
            set { Set(() => MergeJobName, ref _mergeJobName, value); }
        }
    }

    /// <summary>
    /// A maker row of the merge PMS records dialog's new makers tab.
    /// </summary>
    public class SQLMakerDatabaseViewModel : BaseEntityWrapper<SQLMakerDatabaseContract>
    {
        public SQLMakerDatabaseViewModel(SQLMakerDatabaseContract entity, INavigationContext context)
            : base(entity ?? new SQLMakerDatabaseContract(), context, false)
        {
        }
    }

    /// <summary>
    /// A designer row of the merge PMS records dialog's new designers tab.
    /// </summary>
    public class SQLDesignerDatabaseViewModel : BaseEntityWrapper<SQLDesignerDatabaseContract>
    {
        public SQLDesignerDatabaseViewModel(SQLDesignerDatabaseContract entity, INavigationContext context)
            : base(entity ?? new SQLDesignerDatabaseContract(), context, false)
        {
        }
    }

    /// <summary>
    /// A model row of the merge PMS records dialog's new models tab.
    /// </summary>
    public class SQLModelDatabaseViewModel : BaseEntityWrapper<SQLModelDatabaseContract>
    {
        public SQLModelDatabaseViewModel(SQLModelDatabaseContract entity, INavigationContext context)
            : base(entity ?? new SQLModelDatabaseContract(), context, false)
        {
        }
    }
}
