using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Module.RVM;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// The rounds parameters of a job as the manage parameters dialog edits them: the stored ones,
    /// then the unsaved ones the calling screen hands over. A deleted stored parameter stays in
    /// the list flagged as deleted, so that the calling screen hides its column.
    /// </summary>
    public class GenericManageParameterEditableCollection : BaseEditableCollection<RoundsJobParameterViewModel>
    {
        #region Fields

        private readonly string _jobId;

        /// <summary>
        /// Called after a parameter is added, edited or deleted.
        /// </summary>
        public Action ExternalChanges;

        #endregion

        #region Constructors

        public GenericManageParameterEditableCollection(INavigationContext navigationContext, string jobId)
            : base(navigationContext)
        {
            _jobId = jobId;
        }

        #endregion

        #region Methods

        public override async Task RefreshItems(CancellationToken token)
        {
            Clear();
            if (string.IsNullOrWhiteSpace(_jobId))
            {
                return;
            }
            List<RoundsJobParameter> parameters = await VMService.DataService.VesselServiceCoreAPI.GetRoundJobParameter(new GetRoundJobParameterRequest { JobId = _jobId }, token);
            if (parameters != null)
            {
                AddRange(parameters.Select(x => new RoundsJobParameterViewModel(x, NavigationContext)));
            }
        }

        /// <summary>
        /// Adds the handed-over parameters that are not stored yet (no RjpId).
        /// </summary>
        public void AddParameters(List<RoundsJobParameter> parameters)
        {
            if (parameters == null)
            {
                return;
            }
            foreach (RoundsJobParameter parameter in parameters.Where(x => string.IsNullOrWhiteSpace(x.RjpId)))
            {
                var item = new RoundsJobParameterViewModel(parameter, NavigationContext);
                item.AddIsDirty();
                Add(item);
            }
        }

        /// <summary>
        /// A new parameter of the job, numbered after the last one.
        /// </summary>
        public override object Create()
        {
            var item = new RoundsJobParameterViewModel(new RoundsJobParameter { PjbId = _jobId, SequenceNumber = Count + 1 }, NavigationContext);
            item.AddIsDirty();
            return item;
        }

        protected override void UpdateItem(RoundsJobParameterViewModel item)
        {
            item.AddIsDirty();
            ExternalChanges?.Invoke();
        }

        protected override void ExecuteDelete()
        {
            if (SelectedItem != null)
            {
                SelectedItem.Entity.IsDeleted = true;
                SelectedItem.AddIsDirty();
                if (string.IsNullOrWhiteSpace(SelectedItem.Entity.RjpId))
                {
                    Remove(SelectedItem);
                }
            }
            ExternalChanges?.Invoke();
        }

        #endregion
    }
}
