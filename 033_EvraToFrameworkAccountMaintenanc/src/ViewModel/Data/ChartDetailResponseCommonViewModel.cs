/*
 * Holds one chart detail row for binding: an account code, a description, a parent code, an
 * optional level and a summary flag. Each value lives in a private field and is written through
 * the base view model's Set helper, with a lambda naming the property.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class ChartDetailResponseCommonViewModel :BaseViewModel
    {
        #region Fields
        private string _accountCode;
        private string _description;
        private string _chdParent;
        /// <summary>
        /// Nullable, so a row can carry no level at all, which is distinct from level zero.
        /// </summary>
        private int? _chdLevel;
        private bool _isSummaryAccount;
        #endregion

        public string AccountCode
        {
            get => _accountCode;
            set => Set(() => AccountCode, ref _accountCode, value);
        }

        public string Description
        {
            get => _description;
            set => Set(() => Description, ref _description, value);
        }

        public string ChdParent
        {
            get => _chdParent;
            set => Set(() => ChdParent, ref _chdParent, value);
        }

        public int? ChdLevel
        {
            get => _chdLevel;
            set => Set(() => ChdLevel, ref _chdLevel, value);
        }
        /// <summary>
        /// A plain bool, so it reads false until a value is assigned.
        /// </summary>
        public bool IsSummaryAccount
        {
            get => _isSummaryAccount;
            set => Set(() => IsSummaryAccount, ref _isSummaryAccount, value);
        }
        
    }
}
