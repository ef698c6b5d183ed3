/*
 * Shows a confirmation view for a noon report whose entries need review, filled entirely from the
 * VoyageListParameter passed to Refresh. Refresh copies the shared content, validation messages,
 * expected distance and out-of-range details into bindable properties, and wraps each range detail
 * in a DigitalVerificationDetailResponseViewModel. The caller's ActionSaveReason callback carries
 * the outcome: ReturnToReport reports no comment and false, and Save reports the comment and true
 * once Validate passes. ReturnToReport always closes the view through CloseAfterSave, while Save
 * leaves it open when validation fails or the callback is missing.
 */
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport.SubViewModel
{
    public class NoonReportAlertViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// Kept from Refresh so the commands can call back through its ActionSaveReason; cleared in
        /// Cleanup.
        /// </summary>
        private VoyageListParameter _parameter;
        /// <summary>
        /// Null when the parameter's RangeDetails is absent or is not a List of
        /// DigitalVerificationDetailResponse, because the as cast gives null.
        /// </summary>
        private List<DigitalVerificationDetailResponse> _rangeDetails;
        private string _comment;
        #endregion

        #region Properties

        private object _content;

        public object Content
        {
            get { return _content; }
            set { Set(() => Content, ref _content, value); }
        }
        private object _validationMsgObject;

        public object ValidationMsgObject
        {
            get { return _validationMsgObject; }
            set { Set(() => ValidationMsgObject, ref _validationMsgObject, value); }
        }
        private object _validationMsgRunningHrs;

        public object ValidationMsgRunningHrs
        {
            get { return _validationMsgRunningHrs; }
            set { Set(() => ValidationMsgRunningHrs, ref _validationMsgRunningHrs, value); }
        }
        private bool _isOutsideRangeVisible;

        public bool IsOutsideRangeVisible
        {
            get { return _isOutsideRangeVisible; }
            set { Set(() => IsOutsideRangeVisible, ref _isOutsideRangeVisible, value); }
        }
        private object _outsideRangeFields;

        public object OutsideRangeFields
        {
            get { return _outsideRangeFields; }
            set { Set(() => OutsideRangeFields, ref _outsideRangeFields, value); }
        }
        private bool _isContentVisible;

        public bool IsContentVisible
        {
            get { return _isContentVisible; }
            set { Set(() => IsContentVisible, ref _isContentVisible, value); }
        }
        private bool _showAutoVerifyMessage;
        public bool ShowAutoVerifyMessage
        {
            get
            {
                return _showAutoVerifyMessage;
            }
            set
            {
                Set(() => ShowAutoVerifyMessage, ref _showAutoVerifyMessage, value);
            }
        }
        private bool _showWarningMsg;
        public bool ShowWarningMsg
        {
            get
            {
                return _showWarningMsg;
            }
            set
            {
                Set(() => ShowWarningMsg, ref _showWarningMsg, value);
            }
        }

        public string Comment
        {
            get { return _comment; }
            set { Set(() => Comment, ref _comment, value); }
        }

        private decimal? _expectedDistance;

        public decimal? ExpectedDistance
        {
            get { return _expectedDistance; }
            set { Set(() => ExpectedDistance, ref _expectedDistance, value); }
        }

        private SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel> _digitalVerificationDetailList;
        public SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel> DigitalVerificationDetailList
        {
            get
            {
                return _digitalVerificationDetailList;
            }
            set
            {
                Set(() => DigitalVerificationDetailList, ref _digitalVerificationDetailList, value);
            }
        }
        /// <summary>
        /// Starts true, so a comment is required whenever range details exist, until a parameter
        /// sets this otherwise.
        /// </summary>
        private bool _isEnableComment = true;
        public bool IsEnableComment
        {
            get { return _isEnableComment; }
            set { Set(() => IsEnableComment, ref _isEnableComment, value); }
        }
        private string _labelComplete;

        /// <summary>
        /// Complete when comments are enabled and Proceed otherwise; set in Refresh.
        /// </summary>
        public string LabelComplete
        {
            get { return _labelComplete; }
            set { Set(() => LabelComplete, ref _labelComplete, value); }
        }
        #endregion

        #region Commands

        private RelayCommand _returnToReportCommand;
        public RelayCommand ReturnToReportCommand
        {
            get
            {
                return _returnToReportCommand ?? (_returnToReportCommand = new RelayCommand(ReturnToReport));
            }
        }
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save));
            }
        }

        #endregion

        #region Constructor
        public NoonReportAlertViewModel()
            : base("Confirm Entries", "Confirm Entries", new Common.Model.Icons.ResourceIcon())
        {
        }

        #endregion

        #region Methods

        protected override void Refresh(object parameter)
        {
            // A parameter of another type leaves every property from the previous refresh
            // unchanged, but _parameter becomes null, so neither command calls back.
            _parameter = parameter as VoyageListParameter;

            if (_parameter != null)
            {
                Content = _parameter.SharedObject;
                OutsideRangeFields = _parameter.OutsideRangeFields;
                ShowAutoVerifyMessage = _parameter.IsAutoVerifyEvent;
                ValidationMsgObject = _parameter.ValidationMsgObject;
                ValidationMsgRunningHrs = _parameter.ValidationMsgRunningHr;
                ExpectedDistance = _parameter.ExpectedDistance;
                IsEnableComment = _parameter.IsEnableComment;
                _rangeDetails = _parameter.RangeDetails as List<DigitalVerificationDetailResponse>;
                LabelComplete = IsEnableComment ? "Complete" : "Proceed";
                // The list is rebuilt here because ShowWarningMsg below reads it.
                InitailizeVerificationAttributeList(_rangeDetails);
                // Content counts as visible only when its ToString text is non-blank, so an empty
                // string hides it.
                if (Content != null && !string.IsNullOrWhiteSpace(Content.ToString()))
                {
                    IsContentVisible = true;
                }
                else
                {
                    IsContentVisible = false;
                }

                // The warning shows exactly when at least one range detail was wrapped.
                if (DigitalVerificationDetailList != null && DigitalVerificationDetailList.Any())
                {
                    ShowWarningMsg = true;
                }
                else
                {
                    ShowWarningMsg = false;
                }
            }
        }

        public override void RaiseCommandChanges()
        {
            if (_returnToReportCommand != null)
            {
                // Raised only when the command has already been created.
                _returnToReportCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            var isValid = true;

            // A comment is demanded only when range details exist and comments are enabled; if
            // there are no details or IsEnableComment is false, the check is skipped.
            if (DigitalVerificationDetailList != null && DigitalVerificationDetailList.Any() && string.IsNullOrWhiteSpace(Comment) && IsEnableComment)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Comment is mandatory to proceed.");
                isValid = false;
            }

            // When the comment check fails, && stops before base.Validate, so the base rules do
            // not run on that attempt.
            return isValid && base.Validate();
        }

        private void InitailizeVerificationAttributeList(List<DigitalVerificationDetailResponse> digitalVerifications)
        {
            if (digitalVerifications != null && digitalVerifications.Any())
            {
                // Each response is wrapped with the shared NavigationContext, which is also handed
                // to the collection.
                DigitalVerificationDetailList = new SpecialisedObservableCollection<DigitalVerificationDetailResponseViewModel>(
                        NavigationContext, digitalVerifications.Select(x => new DigitalVerificationDetailResponseViewModel(x, NavigationContext)));
            }
            else
            {
                // A null or empty input sets the list to null rather than an empty collection,
                // which makes ShowWarningMsg false.
                DigitalVerificationDetailList = null;
            }
        }

        #region Commands

        private void ReturnToReport()
        {
            // The callback receives no comment and false; the view closes even without a parameter
            // or callback.
            if (_parameter != null && _parameter.ActionSaveReason != null)
            {
                _parameter.ActionSaveReason(null, false);
            }

            CloseAfterSave();
        }

        private void Save()
        {
            // With no parameter, no callback or a failed Validate, nothing is reported and the
            // view stays open; on success the comment is passed with true and then the view
            // closes.
            if (_parameter != null && _parameter.ActionSaveReason != null && Validate())
            {
                _parameter.ActionSaveReason(Comment, true);
                CloseAfterSave();
            }
        }

        #endregion

        public override void Cleanup()
        {
            _parameter = null;
            _returnToReportCommand = null;
            _saveCommand = null;

            // Backing fields are cleared directly, so no change notifications are raised during
            // cleanup.
            if (_validationMsgObject != null)
            {
                _validationMsgObject = null;
            }

            if (_validationMsgRunningHrs != null)
            {
                _validationMsgRunningHrs = null;
            }

            if (_digitalVerificationDetailList != null)
            {
                // The collection's own Cleanup runs before the reference is dropped.
                _digitalVerificationDetailList.Cleanup();
                _digitalVerificationDetailList = null;
            }

            if (_rangeDetails != null)
            {
                _rangeDetails = null;
            }

            base.Cleanup();
        }
        #endregion
    }
}
