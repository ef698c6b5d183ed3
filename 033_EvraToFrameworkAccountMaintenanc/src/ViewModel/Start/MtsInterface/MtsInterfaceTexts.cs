using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.Resource.Properties;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.MtsInterface
{
    /// <summary>
    /// Reads the localised text of a key; the key itself is shown where no text is held.
    /// </summary>
    public static class ResourceHelper
    {
        public static string GetResourceTranslation(string key)
        {
            return Resources.GetResource(key);
        }
    }

    /// <summary>
    /// The keys of the messages the MTS interface errors tab shows.
    /// </summary>
    public static class ResourceTranslationConstants
    {
        public const string MtsErrorTransactionUpdated = Messages.UpdateMtsInterfaceError;
        public const string MtsErrorTransactionUpdateError = Messages.UpdateMtsInterfaceErrorFailed;
        public const string ExportExcelSuccess = Messages.ExportSuccessMessage;
        public const string WaitingForPageLoadExportExcelError = "Please wait for all data to be loaded for Export.";
        public const string MtsErrorInvalidSearchSelection = "The selected row has no id of the chosen kind.";
        /// <summary>
        /// One placeholder for the count of the other errors.
        /// </summary>
        public const string AmendMtsErrorSameCusSup = "There are {0} other transaction(s) with the same customer/supplier entity, Do you want to update these transaction(s) as well?";
    }

    /// <summary>
    /// The short texts of its dialogs.
    /// </summary>
    public static class ShortTranslationConstants
    {
        public const string Yes = "Yes";
        public const string No = "No";
        public const string NonAPCusSupEntityError = "The customer/supplier entity is a commercial company with no interface. Do you want to update the transaction?";
    }

    /// <summary>
    /// The headers of its lookup grids.
    /// </summary>
    public static class ViewConstants
    {
        public const string PostingEntityWindowHeader = "Posting Entity";
        public const string CussupEntityWindowHeader = "Customer/Supplier Entity";
        public const string PostingAccountWindowHeader = "Posting Account";
        public const string CussupAccountWindowHeader = "Customer/Supplier Account";
    }

    /// <summary>
    /// The names of its tabs.
    /// </summary>
    public static class TabNameConstants
    {
        public const string ErrorsTab = Constant.ErrorsTabHeader;
    }

    /// <summary>
    /// The messenger tokens of the MTS interface tabs.
    /// </summary>
    public static class ViewModelMessagingToken
    {
        public const string MtsInterfaceRefreshToken = Constant.MtsInterfaceRefreshToken;
        public const string MtsInterfaceErrorUpdateToken = Constant.MtsInterfaceErrorUpdateToken;
    }

    /// <summary>
    /// The error numbers the server gives a transaction's customer/supplier entity.
    /// </summary>
    public enum CustomEntityErrorNumbers
    {
        CommercialCompanyWithNoInterface = 1
    }
}
