/*
 * Wraps one HazOccReport entity for binding. Each property reads from the entity; when given a
 * changed value, it writes to the entity, raises its change notice and calls
 * AddConditionalIsDirty, in that order.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.HazardousOccurrences;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.LinkHazocc
{
    /// <summary>
    /// A vessel report type (accident, incident, near miss ...) as the link-child screen offers it.
    /// </summary>
    public class HazOccReportViewModel : BaseEntityWrapper<HazOccReport>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the third base argument, where the empty-entity constructors of the
        /// other wrappers pass true; isStartMarkingDirty goes through unchanged.
        /// </summary>
        public HazOccReportViewModel(HazOccReport entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        public HazOccReportViewModel()
        {
        }

        #endregion

        #region Properties

        public string Identifier
        {
            get { return Entity != null ? Entity.Identifier : default(string); }
            // Static Equals treats null and null as equal, so setting a null Identifier to null
            // changes nothing and raises no notice. With a null Entity the getter falls back to
            // default and the setter does nothing.
            set { if (Entity != null && !Equals(Entity.Identifier, value)) { Entity.Identifier = value; RaisePropertyChanged(() => Identifier); AddConditionalIsDirty(); } }
        }

        public string ReportTypeId
        {
            get { return Entity != null ? Entity.ReportTypeId : default(string); }
            set { if (Entity != null && !Equals(Entity.ReportTypeId, value)) { Entity.ReportTypeId = value; RaisePropertyChanged(() => ReportTypeId); AddConditionalIsDirty(); } }
        }


        public bool EnableLinkChildReport
        {
            get { return Entity != null ? Entity.EnableLinkChildReport : default(bool); }
            set { if (Entity != null && !Equals(Entity.EnableLinkChildReport, value)) { Entity.EnableLinkChildReport = value; RaisePropertyChanged(() => EnableLinkChildReport); AddConditionalIsDirty(); } }
        }

        #endregion
    }
}
