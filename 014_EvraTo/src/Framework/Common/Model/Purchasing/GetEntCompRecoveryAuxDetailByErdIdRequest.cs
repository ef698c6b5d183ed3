/*
 * Carries only the ErdId used to look up the recovery auxiliary detail.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetEntCompRecoveryAuxDetailByErdIdRequest
    {

        #region Properties

        public string ErdId { get; set; }

        #endregion
    }
}
