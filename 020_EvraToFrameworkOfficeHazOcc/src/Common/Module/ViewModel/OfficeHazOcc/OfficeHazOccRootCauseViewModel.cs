using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc
{
    /// <summary>
    /// The root causes of an office report, as the user ticks them.
    /// </summary>
    public class OfficeHazOccRootCauseViewModel : BaseEntityWrapper<OfficeHazOccRootCause>
    {
        public OfficeHazOccRootCauseViewModel(OfficeHazOccRootCause entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, true, true)
        {
            Questions = (entity?.RootCauses ?? new List<OfficeHazOccQuestions>())
                .Select(x => new OfficeHazOccQuestionViewModel(x, navigationContext) { SelectedChanged = () => ExternalChanges?.Invoke() }).ToList();
        }

        /// <summary>
        /// No causes loaded: an empty record.
        /// </summary>
        public OfficeHazOccRootCauseViewModel(INavigationContext navigationContext)
            : this(new OfficeHazOccRootCause(), navigationContext)
        {
        }

        public List<OfficeHazOccQuestionViewModel> Questions { get; }

        public string IncidentId { get; set; }

        public Action ExternalChanges { get; set; }

        /// <summary>
        /// Puts the causes as ticked back into the record before it is saved.
        /// </summary>
        public void SetSave()
        {
            Entity.RootCauses = Questions.Select(x => x.Entity).ToList();
        }

        protected override Task<UpdateResponse<OfficeHazOccRootCause>> ExecuteSave(OfficeHazOccRootCause entity, CancellationToken token)
        {
            return VMService.DataService.VesselHazoccService.SaveOfficeHazOccRootCauses(new SaveOfficeHazOccRootCausesRequest { IncidentId = IncidentId, RootCauses = entity }, token);
        }
    }
}
