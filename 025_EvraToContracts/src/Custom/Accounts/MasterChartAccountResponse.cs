/*
 * Returns a chart header id together with an error message, and the contract itself does not say
 * whether both can be set at once.
 */
#region References
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
#endregion
namespace EvraTo.Contracts.Custom.Accounts
{
    [DataContract]
    public class MasterChartAccountResponse
    {
        #region Properties
        [DataMember]
        public string CmhId { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }
        #endregion
    }
}
