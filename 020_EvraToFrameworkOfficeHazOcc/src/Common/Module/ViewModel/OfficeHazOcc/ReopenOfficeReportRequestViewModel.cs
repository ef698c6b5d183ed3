/*
 * Wraps the request that reopens an office report. Four string properties read and write the
 * wrapped entity. Each setter raises a change notice and marks the record dirty only when an
 * entity is present and the new value differs. No save override is declared here.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc
{
    /// <summary>
    /// The request that reopens a closed office report: who reopens it and why.
    /// </summary>
    public class ReopenOfficeReportRequestViewModel : BaseEntityWrapper<ReopenOfficeReportRequest>
    {
        #region Constructors

        public ReopenOfficeReportRequestViewModel(ReopenOfficeReportRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        public ReopenOfficeReportRequestViewModel()
        {
        }

        #endregion

        #region Properties

        public string ReportId
        {
            get { return Entity != null ? Entity.ReportId : default(string); }
            // With no entity wrapped, the assignment is dropped silently and the getter returns
            // null. Assigning the value already held raises no notice and leaves the dirty state
            // alone.
            set { if (Entity != null && !Equals(Entity.ReportId, value)) { Entity.ReportId = value; RaisePropertyChanged(() => ReportId); AddConditionalIsDirty(); } }
        }

        public string ReopenedBy
        {
            get { return Entity != null ? Entity.ReopenedBy : default(string); }
            set { if (Entity != null && !Equals(Entity.ReopenedBy, value)) { Entity.ReopenedBy = value; RaisePropertyChanged(() => ReopenedBy); AddConditionalIsDirty(); } }
        }

        public string ReopenComments
        {
            get { return Entity != null ? Entity.ReopenComments : default(string); }
            set { if (Entity != null && !Equals(Entity.ReopenComments, value)) { Entity.ReopenComments = value; RaisePropertyChanged(() => ReopenComments); AddConditionalIsDirty(); } }
        }

        public string StatusId
        {
            get { return Entity != null ? Entity.StatusId : default(string); }
            // StatusId is a plain string with no lookup behind it in this class, so nothing here
            // checks that it names a valid status before it is stored.
            set { if (Entity != null && !Equals(Entity.StatusId, value)) { Entity.StatusId = value; RaisePropertyChanged(() => StatusId); AddConditionalIsDirty(); } }
        }

        #endregion
    }
}
