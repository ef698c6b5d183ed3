/*
 * Outer envelope holding a ProcurementApiResult<T> together with a status code and a message.
 */
namespace EvraTo.Framework.Common.Model.Marine.New_Requisition
{
    public class ProcurementApiRoot<T>
    {
        public ProcurementApiResult<T> result { get; set; }
        public int statusCode { get; set; }
        public string message { get; set; }
    }
}
