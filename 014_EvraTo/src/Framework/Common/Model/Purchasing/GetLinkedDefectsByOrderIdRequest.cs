/*
 * Carries the single OrderId whose linked defects are requested.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetLinkedDefectsByOrderIdRequest
    {
        #region Properties

        public string OrderId { get; set; }

        #endregion
    }
}
