/*
 * Collects a progress or completion report for a drill or campaign and sends it to the screen that
 * opened it. Refresh reads a parameter dictionary with the parent id, remarks, category, latest
 * participant date and an optional start date, then seeds DoneDate from MaxDate. Each change to
 * either date recomputes TotalHours and refreshes commands. ProgressCommand sends a
 * DrillCampaignHistoryDetail flagged not done without validating; CompleteCommand validates first
 * and sends it flagged done. Both send through the default MvvmLight messenger using _parentId as
 * the token, so Refresh must have run first, and both then close the view.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Contracts.Custom.DrillCampaign;

namespace EvraTo.Framework.DrillsAndCampaigns.ViewModel.Start.SubViewModel
{
    /// <summary>
    /// Represents the view model for confirming In Progress or completion of a drill
    /// </summary>
    public class DrillRWDConfirmViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Token for the outgoing report message, read from the "ParentId" entry at refresh.
        /// </summary>
        private string _parentId;

        /// <summary>
        /// Category key from the parameters; the 24-hour rule on DoneDate applies only when it
        /// equals the Drill category key.
        /// </summary>
        private string _categoryId;

        /// <summary>
        /// Latest completion date among participants; DoneDate's calendar day may not fall before
        /// it, and DoneDate starts with this value.
        /// </summary>
        private DateTime? _maxDate;

        private DateTime? _doneDate;

        private string _remarks;

        private string _categoryName;

        private bool _isTestType;

        /// <summary>
        /// Derived value only: CalculateTotalHours sets it from the two dates, and it is never read
        /// from the parameters.
        /// </summary>
        private decimal? _totalHours;

        /// <summary>
        /// Start date; stays unchanged at refresh when the parameters carry no "FromDate" entry.
        /// </summary>
        private DateTime? _fromDate;

        //commands

        /// <summary>
        /// Command to finish a drill
        /// </summary>
        private RelayCommand _completeCommand;

        /// <summary>
        /// Command to mark a drill as in progress
        /// </summary>
        private RelayCommand _progressCommand;
        #endregion

        #region Properties
        public DateTime? MaxDate
        {
            get { return _maxDate; }
            set { Set(() => MaxDate, ref _maxDate, value); }
        }

        /// <summary>
        /// Gets or sets the completion date and time.
        /// </summary>
        public DateTime? DoneDate
        {
            get
            {
                return _doneDate;
            }

            set
            {
                // Set returns true only when the value actually changes, so hours and commands are
                // recalculated only on real edits.
                if (Set(() => DoneDate, ref _doneDate, value))
                {
                    OnDoneDateChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the remarks.
        /// </summary>
        public string Remarks
        {
            get
            {
                return _remarks;
            }

            set
            {
                Set<string>(() => Remarks, ref _remarks, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected category
        /// </summary>
        public string CategoryName
        {
            get
            {
                return _categoryName;
            }

            set
            {
                Set<string>(() => CategoryName, ref _categoryName, value);
            }
        }

        public bool IsTestType
        {
            get { return _isTestType; }
            set { Set(() => IsTestType, ref _isTestType, value); }
        }

        /// <summary>
        /// Gets or sets the total hours.
        /// </summary>
        public decimal? TotalHours
        {
            get
            {
                return _totalHours;
            }

            set
            {
                Set(() => TotalHours, ref _totalHours, value);
            }
        }

        /// <summary>
        /// Gets or sets the actual start date and time.
        /// </summary>
        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }

            set
            {
                if (Set(() => FromDate, ref _fromDate, value))
                {
                    OnFromDateChanged();
                }
            }
        }

        /// <summary>
        /// Gets the complete command.
        /// </summary>
        public RelayCommand CompleteCommand
        {
            // Created lazily on first access; Cleanup clears the field, so a later access builds a
            // new command.
            get { return _completeCommand ?? (_completeCommand = new RelayCommand(Complete)); }
        }

        /// <summary>
        /// Gets the progress command.
        /// </summary>
        public RelayCommand ProgressCommand
        {
            get { return _progressCommand ?? (_progressCommand = new RelayCommand(InProgress)); }
        }

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="DrillRWDConfirmViewModel"/> class.
        /// </summary>
        public DrillRWDConfirmViewModel()
            : base("Report Progress", "Report Progress")
        {
            // Rules are registered once here; each is a closure that reads the current field
            // values whenever validation runs.
            this.CreateValidations();
        }

        #region method override

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void Refresh(object parameter)
        {
            this.ExtractParameters(parameter);
            // Runs after extraction so MaxDate is already set; the DoneDate setter then computes
            // TotalHours when a start date is present.
            DoneDate = MaxDate;
        }

      

        /// <summary>
        /// Set Validations for Controls
        /// </summary>
        private void CreateValidations()
        {
            // Checks run in order: blank, before start, on a day before MaxDate, then over 24
            // hours for the Drill category only. Nullable.Compare treats a null FromDate as
            // smaller, so a missing start never trips the start-date check. MaxDate is compared by
            // calendar day only: DoneDate at 08:00 passes against MaxDate at 18:00 on the same
            // day, while any time on the previous day fails. A TotalHours of 25 fails only in the
            // Drill category.
            this.AddPropertyValidation(() => this.DoneDate, () =>
                (DoneDate == null)
                ?
                    "Completion date cannot be blank."
                        :
                        Nullable.Compare(DoneDate, FromDate) == -1
                                ?
                                    "Completion date cannot be less than start date."
                                    :
                                    (MaxDate != null
                                    && MaxDate.HasValue
                                    && (MaxDate.Value.Date > DoneDate.Value.Date))
                                    ?
                                        "Date cannot be less than max completion date of participants."
                                        : (!string.IsNullOrWhiteSpace(_categoryId)
                                        && _categoryId == EnumsHelper.GetKeyValue(DrillCampaignCategory.Drill)
                                        && (TotalHours.HasValue && TotalHours.Value > 24) ? "Completion Date cannot be more than 24 hours apart from Start Date." : string.Empty));

            // Start date is mandatory for every report.
            this.AddPropertyValidation(() => this.FromDate, () => (_fromDate == null) ? "Start date cannot be blank." : string.Empty);

            // Whitespace-only remarks count as blank.
            this.AddPropertyValidation(() => this.Remarks, () => string.IsNullOrWhiteSpace(Remarks) ? "Remark cannot be blank." : null);
        }

        /// <summary>
        /// Mark in progress
        /// </summary>
        private void InProgress()
        {
            // Unlike Complete, no Validate call comes before this send.
            Messenger.Default.Send(this.GetDrillCampaignEntity(false), this._parentId);
            this.CloseAfterSave();
        }

        /// <summary>
        /// Mark complete
        /// </summary>
        private void Complete()
        {
            // When validation fails, nothing is sent and the view stays open with its error
            // messages.
            if (this.Validate())
            {
                Messenger.Default.Send(this.GetDrillCampaignEntity(true), this._parentId);
                this.CloseAfterSave();
            }
        }

        private DrillCampaignHistoryDetail GetDrillCampaignEntity(bool isDone)
        {
            // Captures the current field values, including the last computed TotalHours, into a
            // new detail object.
            return new DrillCampaignHistoryDetail
                {
                    CompletedDate = DoneDate,
                    Remarks = Remarks,
                    FromDate = _fromDate,
                    TotalHours = _totalHours,
                    IsReportDoneCompleted = isDone,
                };
        }

        /// <summary>
        /// Extracts the parameters.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type is ignored, and the previous values remain.
            if (parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> dictionary = parameter as Dictionary<string, object>;
                if (dictionary != null)
                {
                    // The indexer throws KeyNotFoundException when a required key is missing; "as"
                    // turns a value of the wrong type into null.
                    _parentId = dictionary["ParentId"] as string;
                    this.Remarks = dictionary["SharedObject"] as string;
                    this.CategoryName = dictionary["CategoryName"] as string;
                    this._categoryId = dictionary["CategoryId"] as string;
                    this.MaxDate = dictionary["MaximumActionDate"] as DateTime?;
                    // This cast throws when the entry is null or not a bool.
                    this.IsTestType = (bool)dictionary["IsTestType"];

                    // FromDate is the only optional key.
                    if (dictionary.ContainsKey("FromDate"))
                    {
                        // A boxed DateTime or null converts; any other type throws
                        // InvalidCastException.
                        this.FromDate = (DateTime?)dictionary["FromDate"];
                    }
                }
            }
        }

        /// <summary>
        /// Raises when from date changed.
        /// </summary>
        private void OnFromDateChanged()
        {
            this.RaiseCommandChanges();
            this.CalculateTotalHours();
        }

        /// <summary>
        /// Raises when done date changed.
        /// </summary>
        private void OnDoneDateChanged()
        {
            this.RaiseCommandChanges();
            this.CalculateTotalHours();
        }

        /// <summary>
        /// calculates base working hours
        /// </summary>
        private void CalculateTotalHours()
        {
            // Cleared first so TotalHours is null whenever either date is missing.
            this.TotalHours = null;

            if (_fromDate.HasValue && _doneDate.HasValue)
            {
                // Both dates go through the calculator's adjustments before the hour difference is
                // taken.
                var completedDate = WorkAndRestDateCalculator.GetCompletedDate(_doneDate.Value);
                var startDate = WorkAndRestDateCalculator.GetStartDate(_fromDate.Value);
                this.TotalHours = WorkAndRestDateCalculator.GetTotalHours(startDate, completedDate);
            }
        }

        /// <summary>
        /// cleanup memory of the class.
        /// </summary>
        public override void Cleanup()
        {
            // Drops the commands and dates before base cleanup, so reusing the instance rebuilds
            // its commands.
            _completeCommand = null;
            _progressCommand = null;
            _doneDate = null;
            _fromDate = null;
            base.Cleanup();
        }
        #endregion
    }
}
