/*
 * Carries only the EinId used to look up auxiliary detail.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetAuxiliaryDetailByEinIdRequest
    {
        #region Properties

        public string EinId { get; set; }

        #endregion
    }
}
