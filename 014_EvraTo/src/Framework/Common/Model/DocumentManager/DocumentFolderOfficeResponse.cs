/*
 * One office mapped to a folder: mapping id DfoId, folder DmId, company and country ids and names,
 * company types, and a deleted flag.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class DocumentFolderOfficeResponse
    {
        public string DfoId { get; set; }
        public string DmId { get; set; }
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string CountryId { get; set; }
        public string Country { get; set; }
        /// <summary>
        /// Not nullable, so it is false unless set.
        /// </summary>
        public bool IsDeleted { get; set; }
        public List<string> CompanyTypes { get; set; }
    }
}
