/*
 * Carries only the IedId used to look up entity auxiliary detail.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetEntityAuxiliaryDetailByIedIdRequest
    {
        #region Properties

        public string IedId { get; set; }

        #endregion
    }
}
