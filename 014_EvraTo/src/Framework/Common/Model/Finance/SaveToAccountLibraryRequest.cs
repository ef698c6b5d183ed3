/*
 * An AccountMasterMain to save to the account library, its mapped chart master links and a
 * RequestId.
 */
using EvraTo.Contracts.DtoClasses;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveToAccountLibraryRequest
    {
        public AccountMasterMain AccountDetails { get; set; }
        public List<ChartMasterLinkMain>  MappedMasters { get; set; }
        public string RequestId { get; set; }
    }
}
