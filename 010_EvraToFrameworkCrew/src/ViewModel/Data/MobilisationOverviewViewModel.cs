/*
 * Supplies the counters for a mobilisation overview as small bindable view models. Each
 * constructor seeds its counters with fixed numbers by assigning the public properties, so the
 * seeds pass through the base class's Set helper just as later updates would. MobilisationMyTask
 * and MobilisationTaskIOwn also copy their total, due and overdue counts into a three-item
 * SpecialisedObservableCollection. They override Cleanup to tear that collection down before the
 * base cleanup runs. The classes do not reference one another, and each instance's only state is
 * its own fields.
 */
using System.Resources;
using Telerik.Charting;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Planning counters, each seeded to 5 by the constructor; they are plain ints with no range
    /// check, so negative values are accepted.
    /// </summary>
    public class MobilisationOverviewPlanning : BaseViewModel
    {
        private int _planningNANAwaitaing;
        private int _PlanningCrewProposed;
        private int _planningCrewApproved;

        public int PlanningNANAwaitaing
        {
            get { return _planningNANAwaitaing; }
            set { Set(() => PlanningNANAwaitaing, ref _planningNANAwaitaing, value); }
        }

        public int PlanningCrewProposed
        {
            get { return _PlanningCrewProposed; }
            set { Set(() => PlanningCrewProposed, ref _PlanningCrewProposed, value); }
        }

        public int PlanningCrewApproved
        {
            get { return _planningCrewApproved; }
            set { Set(() => PlanningCrewApproved, ref _planningCrewApproved, value); }
        }
        public MobilisationOverviewPlanning()
        {
            this.PlanningNANAwaitaing = 5;
            this.PlanningCrewProposed = 5;
            this.PlanningCrewApproved = 5;
        }
    }

    /// <summary>
    /// SignOffLastThirtyDays is only a stored count; no date window is computed here.
    /// </summary>
    public class MobilisationOverviewMobilisation : BaseViewModel
    {
        private int _summaryContracts;
        private int _summaryTravel;
        private int _signOffDebriefing;
        private int _signOffLastThirtyDays;

        public int SummaryContracts
        {
            get { return _summaryContracts; }
            set { Set(() => SummaryContracts, ref _summaryContracts, value); }
        }

        public int SummaryTravel
        {
            get { return _summaryTravel; }
            set { Set(() => SummaryTravel, ref _summaryTravel, value); }
        }

        public int SignOffDebriefing
        {
            get { return _signOffDebriefing; }
            set { Set(() => SignOffDebriefing, ref _signOffDebriefing, value); }
        }

        public int SignOffLastThirtyDays
        {
            get { return _signOffLastThirtyDays; }
            set { Set(() => SignOffLastThirtyDays, ref _signOffLastThirtyDays, value); }
        }

        public MobilisationOverviewMobilisation()
        {
            this.SummaryContracts = 1;
            this.SummaryTravel = 5;
            this.SignOffDebriefing = 1;
            this.SignOffLastThirtyDays = 2;
        }
    }

    /// <summary>
    /// Document counters seeded to 3, 4 and 2; DocumentExpiringInThirtyDays holds a count supplied
    /// from outside rather than one worked out from dates.
    /// </summary>
    public class MobilisationDocumentRenual : BaseViewModel
    {
        private int _documentOverDue;
        private int _documentExpiringInThirtyDays;
        private int _documentAwaitingVerification;


        public int DocumentOverDue
        {
            get { return _documentOverDue; }
            set { Set(() => DocumentOverDue, ref _documentOverDue, value); }
        }
        public int DocumentExpiringInThirtyDays
        {
            get { return _documentExpiringInThirtyDays; }
            set { Set(() => DocumentExpiringInThirtyDays, ref _documentExpiringInThirtyDays, value); }
        }

        public int DocumentAwaitingVerification
        {
            get { return _documentAwaitingVerification; }
            set { Set(() => DocumentAwaitingVerification, ref _documentAwaitingVerification, value); }
        }

        public MobilisationDocumentRenual()
        {
            this.DocumentOverDue = 3;
            this.DocumentExpiringInThirtyDays = 4;
            this.DocumentAwaitingVerification = 2;
        }
    }

    /// <summary>
    /// MobilisationNonCompliant, MobilisationTaskVisa, MobilisationFlagState and
    /// MobilisationTraining share one pattern: a single int field exposed through a Set-backed
    /// property and seeded by the constructor, here with 1, 4, 21 and 2.
    /// </summary>
    public class MobilisationNonCompliant : BaseViewModel
    {
        private int _undefinedTasksTotal;

        public int UndefinedTasksTotal
        {
            get { return _undefinedTasksTotal; }
            set { Set(() => UndefinedTasksTotal, ref _undefinedTasksTotal, value); }
        }
        public MobilisationNonCompliant()
        {
            this.UndefinedTasksTotal = 1;
        }
    }

    public class MobilisationTaskVisa : BaseViewModel
    {
        private int _visaTotal;

        public int VisaTotal
        {
            get { return _visaTotal; }
            set { Set(() => VisaTotal, ref _visaTotal, value); }
        }
        public MobilisationTaskVisa()
        {
            this.VisaTotal = 4;
        }
    }

    public class MobilisationFlagState : BaseViewModel
    {
        private int _flagStateTotal;

        public int FlagStateTotal
        {
            get { return _flagStateTotal; }
            set { Set(() => FlagStateTotal, ref _flagStateTotal, value); }
        }
        public MobilisationFlagState()
        {
            this.FlagStateTotal = 21;
        }
    }

    public class MobilisationTraining : BaseViewModel
    {
        private int _trainingTotal;

        public int TrainingTotal
        {
            get { return _trainingTotal; }
            set { Set(() => TrainingTotal, ref _trainingTotal, value); }
        }
        public MobilisationTraining()
        {
            this.TrainingTotal = 2;
        }
    }

    /// <summary>
    /// The medical counters are independent values: the seeds record 5 booked against 2 required,
    /// and no check ties booked or failed-to-attend to required.
    /// </summary>
    public class MobilisationMedicals : BaseViewModel
    {
        private int _medicalsRequired;
        private int _medicalsBooked;
        private int _medicalsFailedToAttend;

        public int MedicalsRequired
        {
            get { return _medicalsRequired; }
            set { Set(() => MedicalsRequired, ref _medicalsRequired, value); }
        }

        public int MedicalsBooked
        {
            get { return _medicalsBooked; }
            set { Set(() => MedicalsBooked, ref _medicalsBooked, value); }
        }

        public int MedicalsFailedToAttend
        {
            get { return _medicalsFailedToAttend; }
            set { Set(() => MedicalsFailedToAttend, ref _medicalsFailedToAttend, value); }
        }
        public MobilisationMedicals()
        {
            this.MedicalsRequired = 2;
            this.MedicalsBooked = 5;
            this.MedicalsFailedToAttend = 3;
        }
    }

    /// <summary>
    /// Required and booked PPE counts are stored separately; any difference between them is not
    /// computed here.
    /// </summary>
    public class MobilisationPPE : BaseViewModel
    {
        private int _ppeRequired;
        private int _ppeBooked;

        public int PPERequired
        {
            get { return _ppeRequired; }
            set { Set(() => PPERequired, ref _ppeRequired, value); }
        }

        public int PPEBooked
        {
            get { return _ppeBooked; }
            set { Set(() => PPEBooked, ref _ppeBooked, value); }
        }
        public MobilisationPPE()
        {
            this.PPERequired = 4;
            this.PPEBooked = 3;
        }
    }

    /// <summary>
    /// Pairs three counters with a collection that copies them once; the two are not kept in step
    /// afterwards.
    /// </summary>
    public class MobilisationMyTask : BaseViewModel
{
        private int _myTaskTotal;
        private int _myTaskDue;
        private int _myTaskOverDue;

        /// <summary>
        /// Holds copies of the int counters, not links to them, so setting MyTaskDue later leaves
        /// this collection's second item unchanged unless the collection is rebuilt.
        /// </summary>
        private SpecialisedObservableCollection<int> _myTaskDoughnutData;

        public int MyTaskTotal
        {
            get { return _myTaskTotal; }
            set { Set(() => MyTaskTotal, ref _myTaskTotal, value); }
        }

        public int MyTaskDue
        {
            get { return _myTaskDue; }
            set { Set(() => MyTaskDue, ref _myTaskDue, value); }
        }

        public int MyTaskOverDue
        {
            get { return _myTaskOverDue; }
            set { Set(() => MyTaskOverDue, ref _myTaskOverDue, value); }
        }
        public SpecialisedObservableCollection<int> MyTaskDoughnutData
        {
            get { return _myTaskDoughnutData; }
            set { Set(() => MyTaskDoughnutData, ref _myTaskDoughnutData, value); }
        }

        public MobilisationMyTask()
        {
            this.MyTaskTotal = 5;
            this.MyTaskDue = 3;
            this.MyTaskOverDue = 1;

            // Item order is total, due, overdue, giving 5, 3, 1. If drawn as proportional slices
            // they add to 9, so the total alone takes 5/9 of the whole. Due plus overdue is 4
            // here, one less than the total, and nothing requires them to match.
            var doughnutData = new SpecialisedObservableCollection<int>();
            doughnutData.Add(this.MyTaskTotal);
            doughnutData.Add(this.MyTaskDue);
            doughnutData.Add(this.MyTaskOverDue);

            // Assigned only after all three items are added, so Set receives the finished
            // collection.
            this.MyTaskDoughnutData = doughnutData;
        }

        /// <summary>
        /// The null check lets Cleanup run more than once: after the first call the property is
        /// null, so later calls go straight to base.Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (this.MyTaskDoughnutData != null)
            {
                this.MyTaskDoughnutData.CleanupItems();
                this.MyTaskDoughnutData.Cleanup();
                this.MyTaskDoughnutData.Clear();
                // The collection is dropped through the property, so the null assignment also goes
                // through Set.
                this.MyTaskDoughnutData = null;
            }

            base.Cleanup();
        }
    }

    /// <summary>
    /// Same structure and Cleanup sequence as MobilisationMyTask, with its own seeds.
    /// </summary>
    public class MobilisationTaskIOwn : BaseViewModel
    {
        private int _taskIOwnTotal;
        private int _taskIOwnDue;
        private int _taskIOwnOverDue;

        private SpecialisedObservableCollection<int> _taskIOwnDoughnutData;

        public int TaskIOwnTotal
        {
            get { return _taskIOwnTotal; }
            set { Set(() => TaskIOwnTotal, ref _taskIOwnTotal, value); }
        }

        public int TaskIOwnDue
        {
            get { return _taskIOwnDue; }
            set { Set(() => TaskIOwnDue, ref _taskIOwnDue, value); }
        }

        public int TaskIOwnOverDue
        {
            get { return _taskIOwnOverDue; }
            set { Set(() => TaskIOwnOverDue, ref _taskIOwnOverDue, value); }
        }
        public SpecialisedObservableCollection<int> TaskIOwnDoughnutData
        {
            get { return _taskIOwnDoughnutData; }
            set { Set(() => TaskIOwnDoughnutData, ref _taskIOwnDoughnutData, value); }
        }

        public MobilisationTaskIOwn()
        {
            this.TaskIOwnTotal = 20;
            this.TaskIOwnDue = 15;
            this.TaskIOwnOverDue = 5;
            // Items are 20, 15, 5 in total, due, overdue order; they sum to 40, so the total is
            // half, and here due plus overdue equals the total exactly.
            var doughnutData = new SpecialisedObservableCollection<int>();
            doughnutData.Add(this.TaskIOwnTotal);
            doughnutData.Add(this.TaskIOwnDue);
            doughnutData.Add(this.TaskIOwnOverDue);

            this.TaskIOwnDoughnutData = doughnutData;
        }

        /// <summary>
        /// Same teardown order as MobilisationMyTask.Cleanup; on repeat calls the collection step
        /// is skipped because the property is already null.
        /// </summary>
        public override void Cleanup()
        {
            if (this.TaskIOwnDoughnutData != null)
            {
                this.TaskIOwnDoughnutData.CleanupItems();
                this.TaskIOwnDoughnutData.Cleanup();
                this.TaskIOwnDoughnutData.Clear();
                this.TaskIOwnDoughnutData = null;
            }

            base.Cleanup();            
        }
    }
}
