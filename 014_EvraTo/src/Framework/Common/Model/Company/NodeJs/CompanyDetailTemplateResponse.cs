/*
 * Describes a stored company template version: its ids and status, its tag and identifier
 * key/value lists, who created and updated it and when, and whether it is the active version.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Company.NodeJs
{
    public class CompanyDetailTemplateResponse
    {
        /// <summary>
        /// These three ids are nullable, so a missing value stays null instead of reading as zero.
        /// </summary>
        public int? companyId { get; set; }
        public int? schemaId { get; set; }
        public int? customerId { get; set; }
        public int status { get; set; }
        public List<CompanyKeyValue> tags { get; set; }
        public List<CompanyKeyValue> identifiers { get; set; }
        public int versionId { get; set; }
        public string createdBy { get; set; }
        public string updatedBy { get; set; }
        public bool isActiveVersion { get; set; }
        public DateTime? updatedOn { get; set; }
        public DateTime? createdOn { get; set; }
    }
}
