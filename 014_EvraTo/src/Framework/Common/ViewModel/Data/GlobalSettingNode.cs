/*
 * Holds one constant key string for a global setting, so callers share one spelling.
 */
namespace EvraTo.Framework.Common.ViewModel.Data
{
    public static class GlobalSettingNode
    {
        #region Email (Notification) To Setup

        public const string AttachToEmailCompanyIds = "GBL_Fn_AttachToEmailCompanyIds";

        #endregion
    }

}
