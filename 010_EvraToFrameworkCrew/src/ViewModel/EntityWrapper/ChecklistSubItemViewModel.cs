/*
 * Wraps a ChecklistSubItem entity for data binding, adding dirty tracking, local display state and
 * three commands. Subtitle, Html and TypeId read and write through to the entity. Title, status,
 * update and position values are held on the wrapper itself. Each command only forwards to a
 * delegate that the owner assigns, and approval also depends on ConfirmationStatus and a sign-off
 * query delegate. The owner must call RaiseCommandChanged after either of those changes, and
 * Cleanup releases the commands and delegates before the base cleanup runs.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.Model;
using System.Reflection;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.Helper.Data.Interface;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    public class ChecklistSubItemViewModel : BaseEntityWrapper<ChecklistSubItem>, ICefsharpContextAware
    {
        #region Delegate & Event
        /// <summary>
        /// Run by RefreshCommand; when it is unassigned, executing the command does nothing.
        /// </summary>
        public Action RefreshRequested { get; set; }

        /// <summary>
        /// Receives this item's TypeId when ApproveCommand executes.
        /// </summary>
        public Action<string> ApprovedRequested { get; set; }

        public Action AddEditRequested { get; set; }
        
        /// <summary>
        /// Called on every read of IsCheckListSignOff; while it is null the item counts as not
        /// signed off.
        /// </summary>
        public Func<bool> IsCheckListSignOffRequested { get; set; }

        #endregion

        #region Property

        #region Entity
        public string Subtitle
        {
            get { return (this.Entity != null) ? this.Entity.Subtitle : null; }
            set
            {
                // With no entity attached, the value is dropped and no notification is raised;
                // Html and TypeId behave the same way.
                if (this.Entity != null)
                {
                    // The dirty mark is added only for a real change, but the notification below
                    // is raised even when the value is unchanged.
                    if (!Object.Equals(this.Entity.Subtitle, value))
                    {
                        this.Entity.Subtitle = value;

                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.Subtitle);
                }
            }
        }

        public string Html
        {
            get { return (this.Entity != null) ? this.Entity.Html : null; }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.Html, value))
                    {
                        this.Entity.Html = value;

                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.Html);
                }
            }
        }

        public string TypeId
        {
            get { return (this.Entity != null) ? this.Entity.TypeId : null; }
            set
            {
                if (this.Entity != null)
                {
                    if (!Object.Equals(this.Entity.TypeId, value))
                    {
                        this.Entity.TypeId = value;

                        this.AddConditionalIsDirty();
                    }

                    this.RaisePropertyChanged(() => this.TypeId);
                }
            }
        }
        #endregion

        string _title;

        public string Title
        {
            get { return this._title; }
            set
            {
                this.Set(() => this.Title, ref this._title, value);
            }
        }

        bool _isFirstItem;

        public bool IsFirstItem
        {
            get { return this._isFirstItem; }
            set
            {
                this.Set(() => this.IsFirstItem, ref this._isFirstItem, value);
                // ConfirmationStatusDesc is derived from this flag and has no setter of its own,
                // so it must be announced again here.
                this.RaisePropertyChanged(() => this.ConfirmationStatusDesc);
            }
        }

        bool _isLastItem;

        public bool IsLastItem
        {
            get { return this._isLastItem; }
            set
            {
                this.Set(() => this.IsLastItem, ref this._isLastItem, value);
                // Same reason as for IsFirstItem: the description text depends on this flag.
                this.RaisePropertyChanged(() => this.ConfirmationStatusDesc);
            }
        }

        string _updatedBy;

        public string UpdatedBy
        {
            get { return this._updatedBy; }
            set
            {
                this.Set(() => this.UpdatedBy, ref this._updatedBy, value);
            }
        }

        DateTime? _updatedOn;

        public DateTime? UpdatedOn
        {
            get { return this._updatedOn; }
            set
            {
                this.Set(() => this.UpdatedOn, ref this._updatedOn, value);
            }
        }

        string _statusDesc;
        public string StatusDesc
        {
            get { return this._statusDesc; }
            set
            {
                this.Set(() => this.StatusDesc, ref this._statusDesc, value);
            }
        }

        string _statusColor;
        public string StatusColor
        {
            get { return this._statusColor; }
            set
            {
                this.Set(() => this.StatusColor, ref this._statusColor, value);
            }
        }

        string _radButtonStatus;
        public string RadButtonStatus
        {
            get { return this._radButtonStatus; }
            set
            {
                this.Set(() => this.RadButtonStatus, ref this._radButtonStatus, value);
            }
        }

        public string ConfirmationStatusDesc
        {   get
            {
                // The first-item check runs first, so an item flagged both first and last gets the
                // salary account text; an item with neither flag gets an empty string.
                if (IsFirstItem)
                {
                    // Only a status equal to the cached key of Valid reads as "Confirmed"; any
                    // other value, Missing included, gives the "Confirm" wording.
                    return ConfirmationStatus == BankingAmountStatus.Valid.GetCachedKeyInt() ? $"Salary Account Amount - Confirmed" : $"Salary Account Amount - Confirm";
                }
                else if (IsLastItem)
                {
                    return ConfirmationStatus == BankingAmountStatus.Valid.GetCachedKeyInt() ? $"Payment Card Amount - Confirmed" : $"Payment Card Amount - Confirm";
                }
                else
                    return String.Empty;
            }
        }
        /// <summary>
        /// Setting this raises no notification, and ConfirmationStatusDesc is only re-announced
        /// from the IsFirstItem and IsLastItem setters, so callers must also call
        /// RaiseCommandChanged to refresh ApproveCommand.
        /// </summary>
        public int ConfirmationStatus { get; set; }

        public bool IsCheckListSignOff
        {
            // The delegate is invoked each time, so the result reflects the owner's current state
            // rather than a stored value.
            get { return (this.IsCheckListSignOffRequested != null) && this.IsCheckListSignOffRequested(); }
        }


        #region Commands

        private RelayCommand _addEditCommand;

        public RelayCommand AddEditCommand
        {
            get
            {
                // Commands are built lazily on first read and cached; after Cleanup clears the
                // field, a later read builds a new command.
                return this._addEditCommand ?? (this._addEditCommand = new RelayCommand(this.AddEdit));
            }
        }
        private RelayCommand _refreshCommand;

        public RelayCommand RefreshCommand
        {
            get
            {
                return this._refreshCommand ?? (this._refreshCommand = new RelayCommand(this.Refresh));
            }
        }
        private RelayCommand _approveCommand;
        public RelayCommand ApproveCommand
        {
            get
            {
                // RelayCommand asks CanApprove when queried and again after
                // RaiseCanExecuteChanged.
                return this._approveCommand ?? (this._approveCommand = new RelayCommand(this.Approve, this.CanApprove));
            }
        }

        public void RaiseCommandChanged()
        {

            // Reading the property creates the command if needed, so this check always passes.
            if (this.ApproveCommand != null)
            {
                this.ApproveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        #endregion 
        #endregion

        #region Constructor

        /// <summary>
        /// Wrapping an existing entity passes false as the base's third argument, whereas the
        /// context-only constructors create a new ChecklistSubItem and pass true;
        /// isStartMarkingDirty defaults to true.
        /// </summary>
        public ChecklistSubItemViewModel(ChecklistSubItem entity, INavigationContext context) : this(entity, context, true)
        {
        }

        public ChecklistSubItemViewModel(ChecklistSubItem entity, INavigationContext context, bool isStartMarkingDirty) : base(entity, context, false, isStartMarkingDirty, true)
        {
        }

        public ChecklistSubItemViewModel(INavigationContext context) : this(context, true)
        {
        }

        public ChecklistSubItemViewModel(INavigationContext context, bool isStartMarkingDirty) : base(new ChecklistSubItem(), context, true, isStartMarkingDirty, true)
        {
        }

        #endregion
        #region Function
        public bool CanApprove()
        {
            // The Missing key comes from EnumsHelper and is converted to int. For example, a
            // status equal to Missing disables approval whether or not the checklist is signed
            // off, and any other status is allowed only before sign-off.
            return ConfirmationStatus != Convert.ToInt32(EnumsHelper.GetKeyValue(BankingAmountStatus.Missing)) && !IsCheckListSignOff;
        }
        private void AddEdit()
        {
            if (this.AddEditRequested != null)
            {
                this.AddEditRequested();
            }
        }
        private void Refresh()
        {
            if (this.RefreshRequested != null)
            {
                this.RefreshRequested();
            }
        }
        
        private void Approve()
        {
            if (this.ApprovedRequested != null)
            {
                // TypeId is read at execution time and is null if no entity is attached.
                this.ApprovedRequested(this.TypeId);
            }
        }

        /// <summary>
        /// For example, a height of 40 with the scrollbar visible gives 40 + 2 + 5 = 47, while 80
        /// with it hidden gives 82, which is capped to 70. There is no lower bound.
        /// </summary>
        public int GetAdjustedControlHeight(int htmlHeight, bool isHorizontalScrollbarVisible)
        {
            int adjustment = isHorizontalScrollbarVisible ? 5 : 0;

            htmlHeight += 2; //Wrapper padding
            htmlHeight += adjustment; //Adjust height by horizontal scroll bar
            return Math.Min(70, htmlHeight);
        }

        public override void Cleanup()
        {
            // Clearing the cached commands lets their getters rebuild them if the wrapper is read
            // again.
            _refreshCommand = null;
            _addEditCommand = null;
            _approveCommand = null;

            // Clean up delegate subscriptions
            if (RefreshRequested != null)
            {
                // Each handler in the invocation list is removed one by one, and then the property
                // is set to null; the other three delegates are handled the same way.
                foreach (var handler in RefreshRequested.GetInvocationList())
                {
                    RefreshRequested -= (Action)handler;
                }
                RefreshRequested = null;
            }
            if (ApprovedRequested != null)
            {
                foreach (var handler in ApprovedRequested.GetInvocationList())
                {
                    ApprovedRequested -= (Action<string>)handler;
                }
                ApprovedRequested = null;
            }
            if (AddEditRequested != null)
            {
                foreach (var handler in AddEditRequested.GetInvocationList())
                {
                    AddEditRequested -= (Action)handler;
                }
                AddEditRequested = null;
            }
            if (IsCheckListSignOffRequested != null)
            {
                foreach (var handler in IsCheckListSignOffRequested.GetInvocationList())
                {
                    IsCheckListSignOffRequested -= (Func<bool>)handler;
                }
                IsCheckListSignOffRequested = null;
            }


            // The base cleanup runs last, after this wrapper's own references are released.
            base.Cleanup();
        }

        #endregion
    }
}
