/*
 * Names the order to validate for closure by CoyId and OrderNo.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class ValidateOrderForClosureRequest
    {

        public string CoyId { get; set; }
        public string OrderNo { get; set; }
   
    }
}
