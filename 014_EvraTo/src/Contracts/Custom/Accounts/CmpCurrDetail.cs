/*
 * Links one currency to one CmpId record, with an update stamp and nullable default and deleted
 * flags. The empty constructor leaves every property at its type default.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class CmpCurrDetail
    {
        public string CmcId { get; set; }
        public string CurId { get; set; }
        public string CmpId { get; set; }
        public System.DateTime CmcUpdatedOn { get; set; }
        public string CmcUpdatedBy { get; set; }
        public System.Nullable<bool> CmcDefault { get; set; }
        public System.Nullable<bool> CmcDeleted { get; set; }
        #region Constructor

        public CmpCurrDetail()
        {
        }

        #endregion Constructor
    }

}
