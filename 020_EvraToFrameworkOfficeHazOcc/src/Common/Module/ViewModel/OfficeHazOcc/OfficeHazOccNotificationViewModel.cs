/*
 * Binds one notification record of an office report to the view and saves it through
 * SaveOfficeHazOccNotification. Its identifiers, advice date, deleted flag and notifier name parts
 * each read through the wrapped entity and, on a real change, write it, raise a notice and call
 * AddConditionalIsDirty. It can wrap a loaded notification or start from an empty one.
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
    /// A notification of an office report (who was told and when), as its list and dialog show and edit it.
    /// </summary>
    public class OfficeHazOccNotificationViewModel : BaseEntityWrapper<OfficeHazOccNotification>
    {
        #region Constructors

        /// <summary>
        /// Wraps a loaded notification, passing false as the base's third flag where the
        /// empty-record constructor passes true.
        /// </summary>
        public OfficeHazOccNotificationViewModel(OfficeHazOccNotification entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OfficeHazOccNotificationViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OfficeHazOccNotification(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public OfficeHazOccNotificationViewModel()
        {
        }

        #endregion

        #region Properties

        public string InnId
        {
            get { return Entity != null ? Entity.InnId : default(string); }
            set { if (Entity != null && !Equals(Entity.InnId, value)) { Entity.InnId = value; RaisePropertyChanged(() => InnId); AddConditionalIsDirty(); } }
        }

        public string ImrId
        {
            get { return Entity != null ? Entity.ImrId : default(string); }
            set { if (Entity != null && !Equals(Entity.ImrId, value)) { Entity.ImrId = value; RaisePropertyChanged(() => ImrId); AddConditionalIsDirty(); } }
        }

        public DateTime? DateAdv
        {
            get { return Entity != null ? Entity.DateAdv : default(DateTime?); }
            // Equals on boxed nullable dates treats null and null as equal and compares two dates
            // by DateTime.Equals, which looks at ticks only, so a date differing only in Kind
            // counts as unchanged.
            set { if (Entity != null && !Equals(Entity.DateAdv, value)) { Entity.DateAdv = value; RaisePropertyChanged(() => DateAdv); AddConditionalIsDirty(); } }
        }

        public bool? Deleted
        {
            get { return Entity != null ? Entity.Deleted : default(bool?); }
            // Three states: null, true and false are all distinct to Equals, so moving from null
            // to false counts as a change, writes the entity, raises a notice and calls
            // AddConditionalIsDirty.
            set { if (Entity != null && !Equals(Entity.Deleted, value)) { Entity.Deleted = value; RaisePropertyChanged(() => Deleted); AddConditionalIsDirty(); } }
        }

        public string NotificationBy
        {
            get { return Entity != null ? Entity.NotificationBy : default(string); }
            // NotificationBy and the forename and surname below are separate entity fields;
            // setting one leaves the others as they were.
            set { if (Entity != null && !Equals(Entity.NotificationBy, value)) { Entity.NotificationBy = value; RaisePropertyChanged(() => NotificationBy); AddConditionalIsDirty(); } }
        }

        public string NotificationByForename
        {
            get { return Entity != null ? Entity.NotificationByForename : default(string); }
            set { if (Entity != null && !Equals(Entity.NotificationByForename, value)) { Entity.NotificationByForename = value; RaisePropertyChanged(() => NotificationByForename); AddConditionalIsDirty(); } }
        }

        public string NotificationBySurname
        {
            get { return Entity != null ? Entity.NotificationBySurname : default(string); }
            set { if (Entity != null && !Equals(Entity.NotificationBySurname, value)) { Entity.NotificationBySurname = value; RaisePropertyChanged(() => NotificationBySurname); AddConditionalIsDirty(); } }
        }

        #endregion

        protected override Task<UpdateResponse<OfficeHazOccNotification>> ExecuteSave(OfficeHazOccNotification entity, CancellationToken token)
        {
            // Returns the service's task unawaited, with the caller's token passed through.
            return VMService.DataService.VesselHazoccService.SaveOfficeHazOccNotification(entity, token);
        }
    }
}
