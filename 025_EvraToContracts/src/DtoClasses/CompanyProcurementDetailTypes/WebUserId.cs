/*
 * Holds one web user's id, e-mail and a set of feature switches as a data contract with unchecked
 * setters. IsPortEnabled is a plain bool, while the other five switches are nullable and can each
 * be true, false or null. Wire order follows the Order values, not the declaration: B2BuserId,
 * IsUseFreight, IsUseCatering, IsPortEnabled, IsUseInvoice, IsUseQuotes, IsUsePoConfirm, UsrEmail.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.CompanyProcurementDetailTypes
{
    [Serializable]
    [DataContract]
    public class WebUserId
    {
        private string _B2BuserId;

        private System.Nullable<bool> _IsUseCatering;

        private System.Nullable<bool> _IsUseFreight;

        /// <summary>
        /// This flag defaults to false when never set, unlike the nullable switches around it,
        /// which default to null.
        /// </summary>
        private bool _IsPortEnabled;

        private System.Nullable<bool> _IsUseInvoice;

        private System.Nullable<bool> _IsUseQuotes;

        private System.Nullable<bool> _IsUsePoConfirm;

        private string _UsrEmail;


        /// <summary>
        /// Required with a 100-character cap, so null, empty or whitespace-only ids fail
        /// validation, and so does a 101-character one.
        /// </summary>
        [DataMember(Order=1)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        [System.ComponentModel.DataAnnotations.Required]
        public string B2BuserId
        {
            get
            {
                return this._B2BuserId;
            }
            set
            {
                    this._B2BuserId = value;
            }
        }
        /// <summary>
        /// Required always passes for a non-nullable bool, so it does not force callers to choose a
        /// value, and an unset flag is simply false.
        /// </summary>
        [DataMember(Order=4)]
        [System.ComponentModel.DataAnnotations.Required]
        public bool IsPortEnabled
        {
            get
            {
                return this._IsPortEnabled;
            }
            set
            {
                    this._IsPortEnabled = value;
            }
        }
        [DataMember(Order=3)]
        public System.Nullable<bool> IsUseCatering
        {
            get
            {
                return this._IsUseCatering;
            }
            set
            {

                    this._IsUseCatering = value;
            }
        }
        [DataMember(Order=2)]
        public System.Nullable<bool> IsUseFreight
        {
            get
            {
                return this._IsUseFreight;
            }
            set
            {

                    this._IsUseFreight = value;

            }
        }
        [DataMember(Order=5)]
        public System.Nullable<bool> IsUseInvoice
        {
            get
            {
                return this._IsUseInvoice;
            }
            set
            {

                    this._IsUseInvoice = value;
            }
        }
        [DataMember(Order=7)]
        public System.Nullable<bool> IsUsePoConfirm
        {
            get
            {
                return this._IsUsePoConfirm;
            }
            set
            {

                    this._IsUsePoConfirm = value;
            }
        }
        [DataMember(Order=6)]
        public System.Nullable<bool> IsUseQuotes
        {
            get
            {
                return this._IsUseQuotes;
            }
            set
            {

                    this._IsUseQuotes = value;
            }
        }
        /// <summary>
        /// Only length is limited, with no e-mail format check, so any string up to 100 characters
        /// passes validation and so does null.
        /// </summary>
        [DataMember(Order=8)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string UsrEmail
        {
            get
            {
                return this._UsrEmail;
            }
            set
            {

                    this._UsrEmail = value;
                 
            }
        }

    }
}
