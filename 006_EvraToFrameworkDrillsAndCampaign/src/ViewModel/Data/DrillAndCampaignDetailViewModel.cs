/*
 * Represents one drill or campaign as a bar on a Telerik Gantt view, and wraps the drill's search
 * detail so the bar's bindings can reach it. Setting IsCompleted or Status recomputes three
 * derived fields together: the status colour, the description and the short code. These use the
 * bar's Start date, today's date and the detail's current due date. Setting IsSelected raises its
 * own notification and then runs the callback given to the constructor. Cleanup releases the
 * wrapped detail and drops the reference to it.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using Telerik.Windows.Controls.GanttView;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Data
{
    public class DrillAndCampaignDetailViewModel : GanttTask, GalaSoft.MvvmLight.ICleanup
        , System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// Forwards subscriptions to the GanttTask base event, so listeners that attach through
        /// INotifyPropertyChanged receive the same notifications that OnPropertyChanged raises on
        /// the base.
        /// </summary>
        public new event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add { base.PropertyChanged += value; }
            remove { base.PropertyChanged -= value; }
        }

        /// <summary>
        /// A public field that may be null; RaiseSelectionChanged skips the call when it is unset.
        /// </summary>
        public Action SelectionChanged;

        /// <summary>
        /// One bar of the drill from startDate to endDate; the drill's detail is wrapped for the
        /// bar's bindings.
        /// </summary>
        public DrillAndCampaignDetailViewModel(INavigationContext context, DrillCampaignVesselSearchDetail drillDetails, string title, DateTime? startDate, DateTime? endDate, Action selectionChanged)
        {
            DrillDetail = new DrillCampaignVesselSearchDetailViewModel(drillDetails, context);
            Title = title;
            // A null start or end date becomes default(DateTime), which is DateTime.MinValue, so
            // the bar still gets a concrete range.
            Start = startDate.GetValueOrDefault();
            End = endDate.GetValueOrDefault();
            SelectionChanged = selectionChanged;
        }

        private DrillCampaignVesselSearchDetailViewModel _drillDetail;
        public DrillCampaignVesselSearchDetailViewModel DrillDetail
        {
            get { return _drillDetail; }
            set
            {
                _drillDetail = value;
            }
        }

        private DateTime? ganttDeadLine;
        public DateTime? GanttDeadLine
        {
            get { return ganttDeadLine; }
            set
            {
                ganttDeadLine = value;
                OnPropertyChanged(() => GanttDeadLine);
            }
        }
        
        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                OnPropertyChanged(() => IsSelected);
                // Runs after the notification, so a callback that reads IsSelected sees the new
                // value.
                RaiseSelectionChanged();
            }
        }

        private KPI _statusColor;
        /// <summary>
        /// The setter does not raise a notification; bindings see a change only when
        /// UpdateStatusColor or ResetToDefaultStatusColor writes the field and notifies.
        /// </summary>
        public KPI StatusColor
        {
            get { return _statusColor; }
            set
            {
                _statusColor = value;
            }
        }

        private string _statusShortCode;
        public string StatusShortCode
        {
            get { return _statusShortCode; }
            set
            {
                _statusShortCode = value;
            }
        }

        private string _statusDesc;
        public string StatusDesc
        {
            get { return _statusDesc; }
            set
            {
                _statusDesc = value;
            }
        }

        private bool _isReschedule;
        public bool IsReschedule
        {
            get { return _isReschedule; }
            set
            {
                _isReschedule = value;
                OnPropertyChanged(() => IsReschedule); 
            }
        }

        private KPI _gradientColor;
        public KPI GradientColor
        {
            get { return _gradientColor; }
            set
            {
                _gradientColor = value;
                OnPropertyChanged(() => GradientColor); 
            }
        }

        private bool _isGradient;
        public bool IsGradient
        {
            get { return _isGradient; }
            set
            {
                _isGradient = value;
                OnPropertyChanged(() => IsGradient); 
                // Recomputed on every set: true only when the detail has a requested reschedule
                // date and the gradient is on, and it raises its own IsReschedule notification.
                IsReschedule = DrillDetail.ReqRescheduledDate.HasValue && this.IsGradient ;
            }
        }

        private bool _isResourceLeftAlign;
        public bool IsResourceLeftAlign
        {
            get { return _isResourceLeftAlign; }
            set
            {
                _isResourceLeftAlign = value;
                OnPropertyChanged(() => IsResourceLeftAlign);
            }
        }

        private bool _isCompleted;
        public bool IsCompleted
        {
            get { return _isCompleted; }
            set
            {
                _isCompleted = value;
                OnPropertyChanged(() => IsCompleted);
                // IsCompleted and Status both recompute all three derived fields, so whichever is
                // set last produces the result from the full current state.
                UpdateStatusColor();
            }
        }

        private string _status;
        public string Status
        {
            get { return _status; }
            set
            {
                _status = value;
                OnPropertyChanged(() => Status);
                UpdateStatusColor();
            }
        }
        public string VesselId { get; set; }
        

        private void NotifyPropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// For a value-type property, the lambda's conversion to object wraps the member in a
        /// Convert node, so the operand is unwrapped. For example, x =&gt; x.IsSelected yields
        /// Convert(x.IsSelected) and returns "IsSelected".
        /// </summary>
        public static string PropertyName<T>(Expression<Func<T, object>> expression)
        {
            MemberExpression me = expression.Body as MemberExpression;
            if (me == null)
                me = ((UnaryExpression)expression.Body).Operand as MemberExpression;

            return me.Member.Name;
        }

        private void RaiseSelectionChanged()
        {
            if (SelectionChanged != null)
                SelectionChanged();
        }

        /// <summary>
        /// Returns RedS when the wrapped detail exists and is overdue; otherwise it returns the
        /// default KPI value.
        /// </summary>
        private KPI SetupDueDateStatusColor()
        {
            if (DrillDetail != null && DrillDetail.IsOverDue)
                return KPI.RedS;
            else
                return default(KPI);
        }
        private void UpdateStatusColor()
        {
            // Checks run in order: completed gives GreenS8, and a Start before today's midnight
            // gives RedS. A RefreshDue status with Start exactly equal to the detail's
            // CurrentdueDate gives YellowS3, and anything else gives GreenS8. For example, an open
            // item starting today with Status equal to the RefreshDue key and a matching due date
            // gets YellowS3. The same item starting yesterday gets RedS. Start is compared with
            // DateTime.Now.Date, so a start later today does not count as past.
            this._statusColor = (IsCompleted ? KPI.GreenS8 :
                this.Start < DateTime.Now.Date ? KPI.RedS :
                ((this.Status == EnumsHelper.GetKeyValue<DrillCampaignStatus>(DrillCampaignStatus.RefreshDue)
                    && this.Start < DateTime.Now.Date) ? KPI.RedS :
                (this.Status == EnumsHelper.GetKeyValue<DrillCampaignStatus>(DrillCampaignStatus.RefreshDue)
                && DrillDetail != null && this.Start == DrillDetail.CurrentdueDate) ? KPI.YellowS3 :
                KPI.GreenS8));
            OnPropertyChanged(() => StatusColor);

            // Uses the same order: Completed's description, then "Due" for a past Start, then
            // RefreshDue's description, and otherwise the description of the enum's default
            // member.
            this._statusDesc = (IsCompleted ? EnumsHelper.GetDescription(DrillCampaignStatus.Completed) :
                this.Start < DateTime.Now.Date ? "Due" :
                this.Status == EnumsHelper.GetKeyValue<DrillCampaignStatus>(DrillCampaignStatus.RefreshDue) ?
                EnumsHelper.GetDescription(DrillCampaignStatus.RefreshDue) :
                EnumsHelper.GetDescription(default(DrillCampaignStatus)));
            OnPropertyChanged(() => StatusDesc);

            // The short codes follow the colour cases: "CP" for completed, "A" for a past Start,
            // and "IP" for RefreshDue on its current due date. Otherwise the code is "A", so a
            // past item and an ordinary future item share the same code.
            this._statusShortCode =(
                IsCompleted ? "CP" :
                (this.Start < DateTime.Now.Date ? "A" :
                ((this.Status == EnumsHelper.GetKeyValue<DrillCampaignStatus>(DrillCampaignStatus.RefreshDue)
                    && this.Start < DateTime.Now.Date) ? "IP" :
                (this.Status == EnumsHelper.GetKeyValue<DrillCampaignStatus>(DrillCampaignStatus.RefreshDue)
                && DrillDetail != null && this.Start == DrillDetail.CurrentdueDate) ? "IP" :
                "A")));
            OnPropertyChanged(() => StatusShortCode);
        }

        /// <summary>
        /// Only the colour is reset; StatusDesc and StatusShortCode keep their last computed
        /// values.
        /// </summary>
        public void ResetToDefaultStatusColor()
        {
            _statusColor = default(KPI);
            OnPropertyChanged(() => StatusColor);
        }


        public virtual void Cleanup()
        {
            if (DrillDetail != null)
            {
                // After this, DrillDetail is null, and the status computation treats the detail as
                // absent.
                DrillDetail.Cleanup();
                DrillDetail = null;
            }
        }
    }
}
