/*
 * Holds one custom posting mapping for a report definition line: its own id, a posting account
 * number and an optional description. The setters store values unchanged, and Order follows
 * declaration order.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.GeneralLedgerReportDefinitionHeaderMainTypes.GeneralLedgerReportDefinitionDetailTypes
{
    [Serializable]
    [DataContract]
    public class GeneralLedgerReportDefinitionCustomMapping 
    {

        private string _RdmId;

        private string _RdmPostingAccno;

        private string _RdmPostingDesc;

        /// <summary>
        /// Both ids are Required and capped at 12 characters, so null, empty or a 13-character
        /// value fails validation.
        /// </summary>
        [DataMember(Order=1)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required]
        public string RdmId
        {
            get
            {
                return this._RdmId;
            }
            set
            {

                    this._RdmId = value;
                 
            }
        }
        [DataMember(Order=2)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required]
        public string RdmPostingAccno
        {
            get
            {
                return this._RdmPostingAccno;
            }
            set
            {

                    this._RdmPostingAccno = value;
                 
            }
        }

        /// <summary>
        /// An optional description of up to 30 characters: null passes, and a 31-character text
        /// fails when validated.
        /// </summary>
        [DataMember(Order=3)]
        [System.ComponentModel.DataAnnotations.StringLength(30)]
        
        public string RdmPostingDesc
        {
            get
            {
                return this._RdmPostingDesc;
            }
            set
            {

                    this._RdmPostingDesc = value;
                
            }
        }

    }
}
