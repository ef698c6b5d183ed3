/*
 * Bindable data for one footer cell: a label, a displayed value, an account code, and flags for
 * the separator, hiding and updated state. Each property raises change notification through Set.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class FooterDataTemplate : BaseViewModel
    {
        public string LabelValue
        {
            get { return _labelValue; }
            set
            {
                this.Set(() => LabelValue, ref _labelValue, value);
            }
        }

        private string _labelValue;
        /// <summary>
        /// FooterValue is a string, so a numeric total must be formatted before it is assigned.
        /// </summary>
        public string FooterValue
        {
            get { return _footerValue; }
            set
            {
                this.Set(() => FooterValue, ref _footerValue, value);
            }
        }

        private string _footerValue;
        public bool IsSeperatorVisible
        {
            get { return _isSeperatorVisible; }
            set
            {
                this.Set(() => IsSeperatorVisible, ref _isSeperatorVisible, value);
            }
        }

        /// <summary>
        /// The separator starts visible; the footer starts shown and not updated, and the text
        /// fields start null.
        /// </summary>
        private bool _isSeperatorVisible = true;
        public string AccountCode
        {
            get { return _accountCode; }
            set
            {
                this.Set(() => AccountCode, ref _accountCode, value);
            }
        }

        private string _accountCode;
        public bool IsFooterHidden
        {
            get { return _isFooterHidden; }
            set
            {
                this.Set(() => IsFooterHidden, ref _isFooterHidden, value);
            }
        }

        private bool _isFooterHidden;

        public bool IsUpdated
        {
            get { return _isUpdated; }
            set
            {
                this.Set(() => IsUpdated, ref _isUpdated, value);
            }
        }

        private bool _isUpdated;
    }
}
