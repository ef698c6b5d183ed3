using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// The spares a schedule task needs. A deleted spare stays in the list flagged as deleted, so
    /// that saving the task flags its stored row.
    /// </summary>
    public class JobsMaintainerRequiredSparesCollectionViewModel : BaseEntityCollection<SearchPartResponseViewModel>
    {
        #region Constructors

        public JobsMaintainerRequiredSparesCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Called after a spare is flagged as deleted.
        /// </summary>
        public Action OnSpareDeleted { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Adds one spare.
        /// </summary>
        public void AddSpare(SearchPartResponseViewModel spare)
        {
            Add(spare);
        }

        /// <summary>
        /// Adds the stored spares of a task.
        /// </summary>
        public void AddRequiredSpares(List<SearchPartResponseViewModel> spares)
        {
            AddRange(spares);
        }

        protected override Task ExecuteDelete(SearchPartResponseViewModel item)
        {
            item.IsDeleted = true;
            OnSpareDeleted?.Invoke();
            return base.ExecuteDelete(item);
        }

        #endregion
    }
}
