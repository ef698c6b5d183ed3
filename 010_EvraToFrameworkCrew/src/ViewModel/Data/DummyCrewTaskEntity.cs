/*
 * Holds one crew task row as a bindable view model whose Priority and Status setters keep matching
 * display values in step. Setting Status stores the value through the base class's Set helper and
 * then calls SetTaskStatusColor, which derives a short code, a KPI colour and a description.
 * Setting Priority does the same through SetTaskPriorityColor, which derives a colour and a
 * description. Nothing computes these derived values at construction, so they stay at their
 * defaults until Priority or Status is first assigned. The remaining properties are plain data
 * with no logic of their own.
 */
using System;
using System.Resources;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DummyCrewTaskEntity : BaseViewModel
    {
        /// <summary>
        /// Backing fields for the properties that go through Set; every other property here is an
        /// auto-property and bypasses it.
        /// </summary>
        private Enumerations.TaskPriority _priority;
        private Enumerations.TaskStatus _status;
        private KPI _planningTaskStatusColor;
        private KPI _planningTaskPriorityColor;
        private string _editableNote;
        private string _taskInstructions;

        public int SerialNumber { get; set; }
        public string TaskName { get; set; }
        public string TaskType { get; set; }
        public string Seafarer { get; set; }
        public string Rank { get; set; }
        /// <summary>
        /// The name of the vessel that the seafarer is currently assigned to
        /// </summary>
        public string Vessel { get; set; }
        public string Queue { get; set; }
        /// <summary>
        /// Team member the task is assigned to
        /// </summary>
        public string Assignee { get; set; }
        /// <summary>
        /// The due date and time when the task needs to be compiled or completed
        /// </summary>
        public DateTime DueBy { get; set; }
        public string CrewCell { get; set; }
        public string Notes { get; set; }
        public Enumerations.TaskPriority Priority 
        { 
            get 
            { return _priority; }
            set 
            {
                // The new value must be stored first: SetTaskPriorityColor reads Priority, so
                // calling it before Set would derive the colour from the old value.
                Set(() => Priority, ref _priority, value);
                SetTaskPriorityColor();
            }
        }
        public Enumerations.TaskStatus Status 
        { 
            get 
            { return _status; }
            set
            {
                // Same order as Priority: for example, setting Status to InProgress stores it,
                // then SetTaskStatusColor yields code "IP", KPIInformation and the text
                // "InProgress".
                Set(() => Status, ref _status, value);
                SetTaskStatusColor();
            }
        }
        public Enumerations.TaskAssignedTo AssignedTo { get; set; }
        public KPI PlanningTaskStatusColor
        {
            get
            {
                return _planningTaskStatusColor;
            }
            set
            {
                Set(() => PlanningTaskStatusColor, ref _planningTaskStatusColor, value);
            }
        }
        public KPI PlanningTaskPriorityColor
        {
            get
            {
                return _planningTaskPriorityColor;
            }
            set
            {
                Set(() => PlanningTaskPriorityColor, ref _planningTaskPriorityColor, value);
            }
        }
        /// <summary>
        /// SetTaskPriorityColor and SetTaskStatusColor fill these three in. As auto-properties they
        /// skip Set, unlike the two colour properties above.
        /// </summary>
        public string PlanningTaskPriorityDescription { get; set; }
        public string PlanningTaskStatusCode { get; set; }
        public string PlanningStatusDescription { get; set; }
        public DateTime RequestedOn { get; set; }
        public string RequestedBy { get; set; }
        public string EditableNote
        {
            get { return _editableNote; }
            set { Set(() => EditableNote, ref _editableNote, value); }
        }
        public DateTime JoiningDate { get; set; }
        public bool IsCrewPhotoVisible { get; set; }
        public string TaskInstructions
        {
            get { return _taskInstructions; }
            set { Set(() => TaskInstructions, ref _taskInstructions, value); }
        }
        public int ContractLength { get; set; }
        public string ContractLengthUnit { get; set; }
        public string TechOffice { get; set; }
        public string VesselMgmtOffice { get; set; }
        public string MobilisationOffice { get; set; }
        /// <summary>
        /// Both constructors leave all fields at their defaults, so Priority and Status hold their
        /// enum's zero value and the derived colours and codes stay unset until a setter runs.
        /// </summary>
        public DummyCrewTaskEntity(INavigationContext navigationContext)
        {
        }

        public DummyCrewTaskEntity()
        {
        }

        /// <summary>
        /// Cancelled and Completed share the code "C" and differ only in colour and description. A
        /// Status that matches none of the four branches leaves the code, colour and description as
        /// they were.
        /// </summary>
        public void SetTaskStatusColor()
        {
            if (Status == Enumerations.TaskStatus.Cancelled)
            {
                PlanningTaskStatusCode = "C";
                PlanningTaskStatusColor = KPI.KPIWarn_Bright;
                PlanningStatusDescription = Enumerations.TaskStatus.Cancelled.ToString();
            }
            else if (Status == Enumerations.TaskStatus.Completed)
            {
                PlanningTaskStatusCode = "C";
                PlanningTaskStatusColor = KPI.KPIOk;
                PlanningStatusDescription = Enumerations.TaskStatus.Completed.ToString();
            }
            else if (Status == Enumerations.TaskStatus.InProgress)
            {
                PlanningTaskStatusCode = "IP";
                PlanningTaskStatusColor = KPI.KPIInformation;
                PlanningStatusDescription = Enumerations.TaskStatus.InProgress.ToString();
            }
            else if (Status == Enumerations.TaskStatus.Open)
            {
                PlanningTaskStatusCode = "O";
                PlanningTaskStatusColor = KPI.Unspecified;
                PlanningStatusDescription = Enumerations.TaskStatus.Open.ToString();
            }
        }

        /// <summary>
        /// The description is the enum member's name via ToString; for example, High gives "High"
        /// with KPIError. A Priority outside Low, Medium and High leaves the previous colour and
        /// description in place.
        /// </summary>
        public void SetTaskPriorityColor()
        {
            if (Priority == Enumerations.TaskPriority.Low)
            {
                PlanningTaskPriorityColor = KPI.KPIOk;
                PlanningTaskPriorityDescription = Enumerations.TaskPriority.Low.ToString();
            }
            else if (Priority == Enumerations.TaskPriority.Medium)
            {
                PlanningTaskPriorityColor = KPI.KPIInformation;
                PlanningTaskPriorityDescription = Enumerations.TaskPriority.Medium.ToString();
            }
            else if (Priority == Enumerations.TaskPriority.High)
            {
                PlanningTaskPriorityColor = KPI.KPIError;
                PlanningTaskPriorityDescription = Enumerations.TaskPriority.High.ToString();
            }
        }
    }
}
