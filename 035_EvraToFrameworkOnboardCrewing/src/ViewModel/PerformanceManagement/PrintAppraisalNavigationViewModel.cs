/*
 * Lets the user pick which appraisal sections to include and tells another part of the program to
 * print or not print them. Both the Print command and closing the dialog build a
 * PrintAppraisalRequest from the two include flags. They broadcast it through the default
 * MvvmLight messenger under the "PrintRequest" token, then close the dialog. A bool passed to
 * Refresh sets IsViewAppraisal.
 */
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;


namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    public class PrintAppraisalNavigationViewModel : BaseNavigationViewModel
    {
        #region ========== Properties ==========

        private string _messageContent;
        /// <summary>
        /// Read-only. The first read copies the shared print confirmation text into the backing
        /// field, and later reads return that cached string.
        /// </summary>
        public string MessageContent
        {
            get
            {
                if (_messageContent == null)
                {
                    _messageContent = Messages.PrintConfirmationMessage;
                }
                return _messageContent;
            }
        }

        private bool _isViewAppraisal;
        public bool IsViewAppraisal
        {
            get => _isViewAppraisal;
            set => Set(() => IsViewAppraisal, ref _isViewAppraisal, value);
        }

        private bool _isIncludeTrainingNeeds;
        public bool IsIncludeTrainingNeeds
        {
            get => _isIncludeTrainingNeeds;
            set => Set(() => IsIncludeTrainingNeeds, ref _isIncludeTrainingNeeds, value);
        }

        private bool _isIncludeReviewObjectives;
        public bool IsIncludeReviewObjectives
        {
            get => _isIncludeReviewObjectives;
            set => Set(() => IsIncludeReviewObjectives, ref _isIncludeReviewObjectives, value);
        }

        private RelayCommand _printCommand;
        public RelayCommand PrintCommand
        {
            get
            {
                return _printCommand ?? (_printCommand = new RelayCommand(Print));
            }
        }

        #endregion

        /// <summary>
        /// In the designer both include flags start as true, so the preview shows the options
        /// already ticked.
        /// </summary>
        public PrintAppraisalNavigationViewModel() : base("Print Appraisal", "Print Appraisal", null)
        {
            if (IsInDesignMode)
            {
                IsIncludeReviewObjectives = true;
                IsIncludeTrainingNeeds = true;
            }
        }

        /// <summary>
        /// Closing also sends a request, with isPrint false, so the receiver still gets the chosen
        /// options but with printing switched off.
        /// </summary>
        public override void Close()
        {
            PrintReport(false);
        }

        /// <summary>
        /// A null parameter leaves IsViewAppraisal unchanged. Any non-null value must be a boxed
        /// bool, because the direct cast throws InvalidCastException for any other type.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (!(parameter is null))
            {
                IsViewAppraisal = (bool)parameter;
            }

            base.Refresh(parameter);
        }

        private void Print()
        {
            PrintReport(true);
        }

        /// <summary>
        /// The include flags are read at the moment of the call. Only recipients registered for
        /// PrintAppraisalRequest with the "PrintRequest" token receive it, and the dialog closes
        /// straight after sending, whatever the receiver does.
        /// </summary>
        private void PrintReport(bool isPrint)
        {
            var request = new PrintAppraisalRequest(IsIncludeTrainingNeeds, IsIncludeReviewObjectives, isPrint);
            Messenger.Default.Send<PrintAppraisalRequest>(request, "PrintRequest");
            CloseAfterSave();
        }

        /// <summary>
        /// Clearing the cached command means a later read of PrintCommand builds a new
        /// RelayCommand.
        /// </summary>
        public override void Cleanup()
        {
            _printCommand = null;
            base.Cleanup();
        }




    }
}
