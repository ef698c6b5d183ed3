/*
 * Request wrapping a single integer expense detail ID, defaulting to 0.
 */
namespace EvraTo.Framework.Common.Model.CrewExpenses
{
    public class DetailIdRequest
    {
        public int DetailId { get; set; }
    }
}
