/*
 * A client chart detail to save, its account map links and the ids in DeleteMappedAccount to
 * remove; both lists start null.
 */
using System.Collections.Generic;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveClientChartDetailRequest
    {
        public ClientChartDetailMain CientChartDetails { get; set; }

        public List<ClientChartMapLinkMain> ClientChartAccountList { get; set; }

        public List<string> DeleteMappedAccount { get; set; }
    }

}
