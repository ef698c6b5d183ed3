/*
 * Links three ids and a deletion flag as a data contract whose setters store values unchecked.
 * Declaration order differs from wire order: the Order values put SumId first, then CmpId, PucId
 * and SumIsDeleted.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
namespace EvraTo.Contracts.DtoClasses.CompanyProcurementDetailTypes
{
    [Serializable]
    [DataContract]
    public class PurchSupplierCategoryMappings 
    {

        private string _CmpId;

        private string _PucId;

        private string _SumId;

        /// <summary>
        /// A plain bool defaults to false, so an object built without setting this flag serializes
        /// SumIsDeleted as false.
        /// </summary>
        private bool _SumIsDeleted;

        [DataMember(Order=2)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required]
        public string CmpId
        {
            get
            {
                return this._CmpId;
            }
            set
            {

                    this._CmpId = value;
                
            }
        }
        [DataMember(Order=3)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string PucId
        {
            get
            {
                return this._PucId;
            }
            set
            {

                    this._PucId = value;
                 
            }
        }
        /// <summary>
        /// Order=1 makes this the first element written even though it is declared after CmpId and
        /// PucId. Changing the Order values reorders the serialized output.
        /// </summary>
        [DataMember(Order=1)]
    
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required]
        public string SumId
        {
            get
            {
                return this._SumId;
            }
            set
            {

                    this._SumId = value;
                
            }
        }
        /// <summary>
        /// Required can never fail on a non-nullable bool because the value is never null, so both
        /// true and false pass validation.
        /// </summary>
        [DataMember(Order=4)]
        [System.ComponentModel.DataAnnotations.Required]
        public bool SumIsDeleted
        {
            get
            {
                return this._SumIsDeleted;
            }
            set
            {

                    this._SumIsDeleted = value;
                 
            }
        }

    }
}
