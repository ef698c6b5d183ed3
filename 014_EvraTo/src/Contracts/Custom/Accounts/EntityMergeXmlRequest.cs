/*
 * Holds one BptId string plus two lists, one of EpxId values and one of pay run numbers.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    using System.Collections.Generic;

    public class EntityMergeXmlRequest
    {
        public string BptId { get; set; }

        public List<string> EpxId { get; set; }

        public List<string> PayRunList { get; set; }
    }
}
