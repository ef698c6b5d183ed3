/*
 * Wraps one corrective action record for binding. Each property reads through to the wrapped
 * OfficeAction and writes back into it, raising a change notification and calling
 * AddConditionalIsDirty only when the value really differs. One constructor takes an existing
 * action; the other builds a new one whose ActionDate starts at today's date. The ExecuteSave
 * override hands the whole record to the vessel HazOcc data service's SaveOfficeAction.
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
    /// A corrective action of an office report, as the action list, its edit dialog and the close-actions dialog show and edit it.
    /// </summary>
    public class OfficeActionViewModel : BaseEntityWrapper<OfficeAction>
    {
        #region Constructors

        /// <summary>
        /// Wraps an action that already exists. It passes false where the new-action constructor
        /// passes true as the third base argument, and forwards isStartMarkingDirty unchanged.
        /// </summary>
        public OfficeActionViewModel(OfficeAction entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// A new action, dated today.
        /// </summary>
        public OfficeActionViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OfficeAction { ActionDate = DateTime.Today }, navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        public string IaeId
        {
            // With no wrapped entity, each getter in this class returns its type's default (null,
            // DateTime.MinValue or false) and each setter does nothing.
            get { return Entity != null ? Entity.IaeId : default(string); }
            // Equals(object, object) compares the boxed values, so assigning the same id again
            // raises no notification and makes no dirty call. A different id is written to the
            // entity first, so listeners reading IaeId already see the new value.
            set { if (Entity != null && !Equals(Entity.IaeId, value)) { Entity.IaeId = value; RaisePropertyChanged(() => IaeId); AddConditionalIsDirty(); } }
        }

        public DateTime ActionDate
        {
            get { return Entity != null ? Entity.ActionDate : default(DateTime); }
            // ActionDate is not nullable, so it can't be cleared here. A value equal to the
            // current one, such as today's date on a freshly built action, is ignored.
            set { if (Entity != null && !Equals(Entity.ActionDate, value)) { Entity.ActionDate = value; RaisePropertyChanged(() => ActionDate); AddConditionalIsDirty(); } }
        }

        public DateTime? Deadline
        {
            get { return Entity != null ? Entity.Deadline : default(DateTime?); }
            // Nullable dates compare by value: null against null is equal and ignored, while null
            // against any date counts as a change.
            set { if (Entity != null && !Equals(Entity.Deadline, value)) { Entity.Deadline = value; RaisePropertyChanged(() => Deadline); AddConditionalIsDirty(); } }
        }

        public string IadId
        {
            get { return Entity != null ? Entity.IadId : default(string); }
            set { if (Entity != null && !Equals(Entity.IadId, value)) { Entity.IadId = value; RaisePropertyChanged(() => IadId); AddConditionalIsDirty(); } }
        }

        public string Status
        {
            get { return Entity != null ? Entity.Status : default(string); }
            set { if (Entity != null && !Equals(Entity.Status, value)) { Entity.Status = value; RaisePropertyChanged(() => Status); AddConditionalIsDirty(); } }
        }

        public string AssignedTo
        {
            get { return Entity != null ? Entity.AssignedTo : default(string); }
            set { if (Entity != null && !Equals(Entity.AssignedTo, value)) { Entity.AssignedTo = value; RaisePropertyChanged(() => AssignedTo); AddConditionalIsDirty(); } }
        }

        public string AssignToName
        {
            get { return Entity != null ? Entity.AssignToName : default(string); }
            set { if (Entity != null && !Equals(Entity.AssignToName, value)) { Entity.AssignToName = value; RaisePropertyChanged(() => AssignToName); AddConditionalIsDirty(); } }
        }

        public string ActionPerfBy
        {
            get { return Entity != null ? Entity.ActionPerfBy : default(string); }
            set { if (Entity != null && !Equals(Entity.ActionPerfBy, value)) { Entity.ActionPerfBy = value; RaisePropertyChanged(() => ActionPerfBy); AddConditionalIsDirty(); } }
        }

        public string ActionPerfByName
        {
            get { return Entity != null ? Entity.ActionPerfByName : default(string); }
            set { if (Entity != null && !Equals(Entity.ActionPerfByName, value)) { Entity.ActionPerfByName = value; RaisePropertyChanged(() => ActionPerfByName); AddConditionalIsDirty(); } }
        }

        public string ActionTaken
        {
            get { return Entity != null ? Entity.ActionTaken : default(string); }
            set { if (Entity != null && !Equals(Entity.ActionTaken, value)) { Entity.ActionTaken = value; RaisePropertyChanged(() => ActionTaken); AddConditionalIsDirty(); } }
        }

        /// <summary>
        /// Closure is tri-state. Equals(null, false) is false, so setting an unanswered closure to
        /// false still writes, notifies and calls AddConditionalIsDirty.
        /// </summary>
        public bool? Closure
        {
            get { return Entity != null ? Entity.Closure : default(bool?); }
            set { if (Entity != null && !Equals(Entity.Closure, value)) { Entity.Closure = value; RaisePropertyChanged(() => Closure); AddConditionalIsDirty(); } }
        }

        public DateTime? ClosureDate
        {
            get { return Entity != null ? Entity.ClosureDate : default(DateTime?); }
            set { if (Entity != null && !Equals(Entity.ClosureDate, value)) { Entity.ClosureDate = value; RaisePropertyChanged(() => ClosureDate); AddConditionalIsDirty(); } }
        }

        public bool ClosureLocked
        {
            get { return Entity != null ? Entity.ClosureLocked : default(bool); }
            set { if (Entity != null && !Equals(Entity.ClosureLocked, value)) { Entity.ClosureLocked = value; RaisePropertyChanged(() => ClosureLocked); AddConditionalIsDirty(); } }
        }

        public bool Deleted
        {
            get { return Entity != null ? Entity.Deleted : default(bool); }
            // Setting Deleted only changes the flag on the wrapped record; nothing reaches the
            // service until the record is saved.
            set { if (Entity != null && !Equals(Entity.Deleted, value)) { Entity.Deleted = value; RaisePropertyChanged(() => Deleted); AddConditionalIsDirty(); } }
        }

        #endregion

        protected override Task<UpdateResponse<OfficeAction>> ExecuteSave(OfficeAction entity, CancellationToken token)
        {
            // The returned task is passed straight back, so its UpdateResponse, or any fault or
            // cancellation, reaches the caller unchanged.
            return VMService.DataService.VesselHazoccService.SaveOfficeAction(entity, token);
        }
    }
}
