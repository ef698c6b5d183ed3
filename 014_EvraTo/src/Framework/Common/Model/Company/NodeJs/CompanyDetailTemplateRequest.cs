/*
 * Describes a company template version by its company, version, schema and status numbers, with
 * tags and identifiers as key/value lists.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Company.NodeJs
{
    public class CompanyDetailTemplateRequest
    {
        /// <summary>
        /// Unlike the other numbers, this one is nullable, so a request can leave the company
        /// unset.
        /// </summary>
        public int? companyId { get; set; }
        public int versionId { get; set; }
        public int schemaId { get; set; }
        public int status { get; set; }

        public List<CompanyKeyValue> tags { get; set; }
        public List<CompanyKeyValue> identifiers { get; set; }
    }
}
