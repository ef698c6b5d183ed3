/*
 * Wraps one visit detail record with its visit number and date. Both properties write through to
 * the entity only when one is wrapped and the value differs, then raise a change notice and mark
 * the record dirty. ExecuteSave sends the record to the HazOcc visit save.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// One treatment visit of an accident report: its number and date.
    /// </summary>
    public class IncManReportVisitEntityViewModel : BaseEntityWrapper<IncManReportVisitDetails>
    {
        #region Constructors

        public IncManReportVisitEntityViewModel(IncManReportVisitDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        public IncManReportVisitEntityViewModel()
        {
        }

        #endregion

        #region Properties

        public short? ImvVisitNo
        {
            get { return Entity != null ? Entity.ImvVisitNo : default(short?); }
            // A short? holds visit numbers up to 32767. Equals compares the values, so setting 3
            // over 3 does nothing, while setting null over 3 is a change.
            set { if (Entity != null && !Equals(Entity.ImvVisitNo, value)) { Entity.ImvVisitNo = value; RaisePropertyChanged(() => ImvVisitNo); AddConditionalIsDirty(); } }
        }

        public DateTime? ImvVisitOn
        {
            get { return Entity != null ? Entity.ImvVisitOn : default(DateTime?); }
            set { if (Entity != null && !Equals(Entity.ImvVisitOn, value)) { Entity.ImvVisitOn = value; RaisePropertyChanged(() => ImvVisitOn); AddConditionalIsDirty(); } }
        }

        #endregion

        protected override Task<UpdateResponse<IncManReportVisitDetails>> ExecuteSave(IncManReportVisitDetails entity, CancellationToken token)
        {
            // The token is forwarded unchanged and the task is returned without awaiting it.
            return VMService.DataService.VesselHazoccService.SaveIncidentVisit(entity, token);
        }
    }
}
