/*
 * Wraps a CloseOfficeHazOccRequest for the close screen. Each property reads from the entity; a
 * setter given a different value writes it through, raises that property's change notice and calls
 * AddConditionalIsDirty. The fleet manager and the HSEQ manager each have an id, comments and a
 * completion date, with the status and closed date beside them. No setter here changes any other
 * property.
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
    /// The request that closes an office report: the managers' comments and completion dates.
    /// </summary>
    public class CloseOfficeHazOccRequestViewModel : BaseEntityWrapper<CloseOfficeHazOccRequest>
    {
        #region Constructors

        /// <summary>
        /// For an existing request, false goes as the third base argument, where the empty-entity
        /// constructor below passes true.
        /// </summary>
        public CloseOfficeHazOccRequestViewModel(CloseOfficeHazOccRequest entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CloseOfficeHazOccRequestViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CloseOfficeHazOccRequest(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// No entity is passed. If Entity stays null, every getter returns its default and every
        /// setter does nothing.
        /// </summary>
        public CloseOfficeHazOccRequestViewModel()
        {
        }

        #endregion

        #region Properties

        public string VesselId
        {
            get { return Entity != null ? Entity.VesselId : default(string); }
            // Equals compares the values, so assigning the same id again raises no notice and
            // skips AddConditionalIsDirty.
            set { if (Entity != null && !Equals(Entity.VesselId, value)) { Entity.VesselId = value; RaisePropertyChanged(() => VesselId); AddConditionalIsDirty(); } }
        }

        public string ImrId
        {
            get { return Entity != null ? Entity.ImrId : default(string); }
            set { if (Entity != null && !Equals(Entity.ImrId, value)) { Entity.ImrId = value; RaisePropertyChanged(() => ImrId); AddConditionalIsDirty(); } }
        }

        public string FleetManagerId
        {
            get { return Entity != null ? Entity.FleetManagerId : default(string); }
            set { if (Entity != null && !Equals(Entity.FleetManagerId, value)) { Entity.FleetManagerId = value; RaisePropertyChanged(() => FleetManagerId); AddConditionalIsDirty(); } }
        }

        public string FleetManagerComments
        {
            get { return Entity != null ? Entity.FleetManagerComments : default(string); }
            set { if (Entity != null && !Equals(Entity.FleetManagerComments, value)) { Entity.FleetManagerComments = value; RaisePropertyChanged(() => FleetManagerComments); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// Static Equals boxes both nullable dates. Null against null is equal and skips the write,
        /// while null against a set date, or two different dates, takes the write. A date with the
        /// same ticks as the stored one changes nothing.
        /// </summary>
        public DateTime? FleetManagerCompletionDate
        {
            get { return Entity != null ? Entity.FleetManagerCompletionDate : default(DateTime?); }
            set { if (Entity != null && !Equals(Entity.FleetManagerCompletionDate, value)) { Entity.FleetManagerCompletionDate = value; RaisePropertyChanged(() => FleetManagerCompletionDate); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// The HSEQ manager fields behave like the fleet manager ones above, each stored and
        /// flagged on its own.
        /// </summary>
        public string HSEQManagerId
        {
            get { return Entity != null ? Entity.HSEQManagerId : default(string); }
            set { if (Entity != null && !Equals(Entity.HSEQManagerId, value)) { Entity.HSEQManagerId = value; RaisePropertyChanged(() => HSEQManagerId); AddConditionalIsDirty(); } }
        }

        public string HSEQManagerComments
        {
            get { return Entity != null ? Entity.HSEQManagerComments : default(string); }
            set { if (Entity != null && !Equals(Entity.HSEQManagerComments, value)) { Entity.HSEQManagerComments = value; RaisePropertyChanged(() => HSEQManagerComments); AddConditionalIsDirty(); } }
        }

        public DateTime? HSEQManagerCompletionDate
        {
            get { return Entity != null ? Entity.HSEQManagerCompletionDate : default(DateTime?); }
            set { if (Entity != null && !Equals(Entity.HSEQManagerCompletionDate, value)) { Entity.HSEQManagerCompletionDate = value; RaisePropertyChanged(() => HSEQManagerCompletionDate); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// StatusId is a plain string here. Setting it does not touch ClosedDate, and setting
        /// ClosedDate does not touch StatusId.
        /// </summary>
        public string StatusId
        {
            get { return Entity != null ? Entity.StatusId : default(string); }
            set { if (Entity != null && !Equals(Entity.StatusId, value)) { Entity.StatusId = value; RaisePropertyChanged(() => StatusId); AddConditionalIsDirty(); } }
        }

        public DateTime? ClosedDate
        {
            get { return Entity != null ? Entity.ClosedDate : default(DateTime?); }
            set { if (Entity != null && !Equals(Entity.ClosedDate, value)) { Entity.ClosedDate = value; RaisePropertyChanged(() => ClosedDate); AddConditionalIsDirty(); } }
        }

        #endregion
    }
}
