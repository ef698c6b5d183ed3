/*
 * Paged query for the offices mapped to DmId, filtered by company types. Paging comes from the
 * shared PagedRequest contract.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocumentFolderOfficeRequest
    {
        #region [public Properties]
        public string DmId { get; set; }
        public List<string> CompanyTypes { get; set; }
        public PagedRequest PageRequest { get; set; }
        #endregion [public Properties]
    }
}
