/*
 * Holds a Coy id and a Coy name as lookup filters.
 */
namespace EvraTo.Framework.Common.Model.Accounts
{
   public class GetPostingEntityForMTSRequest
    {
        public string CoyId { get; set; }
        public string CoyName { get; set; }
    }
}
