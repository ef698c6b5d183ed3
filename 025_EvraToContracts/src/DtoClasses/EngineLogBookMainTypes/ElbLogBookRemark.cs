/*
 * Groups three free-text remark fields and their record id as a data contract. Each text is
 * optional and capped at 1000 characters, while the id is Required and capped at 12. The setters
 * do no trimming or checks.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.EngineLogBookMainTypes
{
    [Serializable]
    [DataContract]
    public class ElbLogBookRemark 
    {
        private string _ChiefEngineerRemarks;

        private string _LogBookRemarksId;

        private string _Remarks;
		
        private string _TestingRemarks;

        /// <summary>
        /// A 1001-character remark fails StringLength(1000) when validated. Null and empty strings
        /// pass because this member is not Required.
        /// </summary>
        [DataMember(Order=1)]
        [System.ComponentModel.DataAnnotations.StringLength(1000)]
        public string ChiefEngineerRemarks
        {
            get
            {
                return this._ChiefEngineerRemarks;
            }
            set
            {

                    this._ChiefEngineerRemarks = value;
                 
            }
        }
        /// <summary>
        /// Order=2 places this id after ChiefEngineerRemarks and before Remarks and TestingRemarks
        /// on the wire.
        /// </summary>
        [DataMember(Order=2)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required]
        public string LogBookRemarksId
        {
            get
            {
                return this._LogBookRemarksId;
            }
            set
            {

                    this._LogBookRemarksId = value;
                 
            }
        }
        [DataMember(Order=3)]
        [System.ComponentModel.DataAnnotations.StringLength(1000)]
        public string Remarks
        {
            get
            {
                return this._Remarks;
            }
            set
            {
                this._Remarks = value;
            }
        }
        [DataMember(Order=4)]
        [System.ComponentModel.DataAnnotations.StringLength(1000)]
        public string TestingRemarks
        {
            get
            {
                return this._TestingRemarks;
            }
            set
            {
                    this._TestingRemarks = value;
            }
        }

    }
}
