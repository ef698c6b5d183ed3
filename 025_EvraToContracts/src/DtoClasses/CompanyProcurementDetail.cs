/*
 * Gathers a company's procurement settings: services, web user ids, supplier assessment, category
 * mappings and two nullable supplier flags. ProcurementType is derived from the CompanyServices
 * type ids on each read, so it follows the current list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

#pragma warning disable 1591

namespace EvraTo.Contracts.DtoClasses {
    [Serializable]
    [DataContract]
    public class CompanyProcurementDetail  
    {
        
        [StringLength(12)]
        [DataMember(Order=1)]
        [Key]
        public string CompanyId { get; set; }

        [DataMember(Order = 4)]
        public System.Collections.Generic.List<EvraTo.Contracts.DtoClasses.CompanyProcurementDetailTypes.CompanyServices> CompanyServices { get; set; }

        [StringLength(20)]
        [DataMember(Order = 2)]
        public string EcommerceId { get; set; }

        [DataMember(Order = 6)]
        public EvraTo.Contracts.DtoClasses.CompanyProcurementDetailTypes.PurchSupplierCategoryMappings PurchSupplierCategoryMappings { get; set; }

        [DataMember(Order = 3)]
        public EvraTo.Contracts.DtoClasses.CompanyProcurementDetailTypes.SupplierAssessment SupplierAssessment { get; set; }

        [DataMember(Order = 5)]
        public System.Collections.Generic.List<EvraTo.Contracts.DtoClasses.CompanyProcurementDetailTypes.WebUserId> WebUserIds { get; set; }
        
        [DataMember]
        public System.Nullable<bool> IsOneTimeSupplier { get; set; }

        [DataMember]
        public System.Nullable<bool> IsSupplierMandatory { get; set; }

        private string _procurementType;
        [DataMember]
        public string ProcurementType
        {
            // The getter recalculates and overwrites the backing field on every read, so a value
            // assigned through the setter is replaced at the next get.
            get
            {
                _procurementType = CalculateProcurementType();
                return _procurementType;
            }
            set
            {
                _procurementType = value;
            }
        }

        [DataMember]
        public string DummyProperty {  get; set; }

        /// <summary>
        /// Example: type ids "web" and "shpsrv" become WEB and SHPSRV and yield "SHPSRV"; MTML with
        /// WEB yields "MTML"; WEB alone yields "B2B"; MTML without WEB, an empty list or a null
        /// list yield "Traditional". SHPSRV is tested first, so SHPSRV, MTML and WEB together give
        /// "SHPSRV".
        /// </summary>
        private string CalculateProcurementType()
        {


            if (CompanyServices != null && CompanyServices.Any())
            {
                // ToUpper makes the match case-insensitive; a service whose CompanyTypeId is null
                // throws NullReferenceException here.
                var compType = CompanyServices.Select(r => r.CompanyTypeId.ToUpper()).ToList();

                if (compType.Any())
                {
                    if (compType.Contains("SHPSRV") && compType.Contains("WEB"))
                    {
                        return "SHPSRV";
                    }
                    else if (compType.Contains("MTML") && compType.Contains("WEB"))
                    {
                        return "MTML";
                    }
                    else if (compType.Contains("WEB"))
                    {
                        return "B2B";
                    }
                    return "Traditional";


                }
                return "Traditional";
            }
            return "Traditional";

        }

    }
}
