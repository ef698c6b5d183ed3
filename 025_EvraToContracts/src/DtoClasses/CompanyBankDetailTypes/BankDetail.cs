/*
 * Carries one company bank account as a plain data contract. Every property is a bare get/set over
 * a private field, with no checks and no derived values. The DataMember attributes decide which
 * properties DataContractSerializer writes and in what order. The StringLength and Required
 * annotations only record limits, which a validator such as Validator.TryValidateObject checks
 * when it is called, so the setters accept any value. [Serializable] also lets field-based
 * formatters handle the object, and for those the private fields below form the stored shape.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.CompanyBankDetailTypes
{
    /// <summary>
    /// DataContract limits the contract to members marked DataMember, while Serializable covers
    /// every private field whether or not its property has DataMember.
    /// </summary>
    [Serializable]
    [DataContract]
    public class BankDetail
    {
        /// <summary>
        /// Nothing in the class sets defaults, so the backing fields start as null (the nullable
        /// DateTime included) until a setter or a deserializer fills them.
        /// </summary>
        private string _AccountNumber;
        private string _Address;
        private string _BankDetailId;
        private string _BankName;
        private string _Beneficiary;
        private BankDetailTypes.Country _country;
        private string _CountryCode;
        private string _CurrencyCode;
        private string _Description;
        private string _Iban;
        private string _IBANRequestHistoryId;
        private string _IBANValidationStatusID;
        private string _PostCode;
        private string _SortCode;
        private string _SwiftCode;
        private string _Town;
        private string _IBANValidationStatusName;
        private string _IBANValidatedBy;
        private DateTime? _ibanValidatedOn;
        private string _bankValidationStatus;

        /// <summary>
        /// No Name is given, so the element name on the wire is the property name, and renaming
        /// AccountNumber changes the contract. StringLength(35) caps length only: null passes it,
        /// and a 36-character string fails only when validated.
        /// </summary>
        [DataMember(Order=1)]
        [System.ComponentModel.DataAnnotations.StringLength(35)]
        public string AccountNumber
        {
            get
            {
                return this._AccountNumber;
            }
            set
            {

                    this._AccountNumber = value;
                
            }
        }
        [DataMember(Order=2)]
        [System.ComponentModel.DataAnnotations.StringLength(200)]
        public string Address
        {
            get
            {
                return this._Address;
            }
            set
            {

                    this._Address = value;
                 
            }
        }
        /// <summary>
        /// With default RequiredAttribute settings, null, an empty string and a whitespace-only
        /// string all fail, so "   " is rejected while "A1" passes. StringLength(12) then rejects a
        /// 13-character id.
        /// </summary>
        [DataMember(Order=3)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required]
        public string BankDetailId
        {
            get
            {
                return this._BankDetailId;
            }
            set
            {

                    this._BankDetailId = value;
                 
            }
        }
        [DataMember(Order=4)]
        [System.ComponentModel.DataAnnotations.StringLength(100)]
        public string BankName
        {
            get
            {
                return this._BankName;
            }
            set
            {

                this._BankName = value;
            }
        }
        [DataMember(Order=5)]
        [System.ComponentModel.DataAnnotations.StringLength(200)]
        public string Beneficiary
        {
            get
            {
                return this._Beneficiary;
            }
            set
            {

                    this._Beneficiary = value;
            }
        }
        /// <summary>
        /// Order=14 places this nested object after Town (13) and before IBANRequestHistoryId (15)
        /// on the wire, even though it is declared earlier. It has no Required, so null is valid.
        /// </summary>
        [DataMember(Order=14)]
        public BankDetailTypes.Country Country
        {
            get
            {
                return this._country;
            }
            set
            {

                    this._country = value;
                }
        }
        /// <summary>
        /// A five-character CountryCode fails StringLength(4) when validated, and a four-character
        /// CurrencyCode fails the limit of 3 below.
        /// </summary>
        [DataMember(Order=6)]
        [System.ComponentModel.DataAnnotations.StringLength(4)]
        public string CountryCode
        {
            get
            {
                return this._CountryCode;
            }
            set
            {

                    this._CountryCode = value;
                 
            }
        }
        [DataMember(Order=7)]
        [System.ComponentModel.DataAnnotations.StringLength(3)]
        public string CurrencyCode
        {
            get
            {
                return this._CurrencyCode;
            }
            set
            {

                    this._CurrencyCode = value;
                 
            }
        }
        [DataMember(Order=8)]
        [System.ComponentModel.DataAnnotations.StringLength(200)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {

                    this._Description = value;
                 
            }
        }
        /// <summary>
        /// The setter applies no format, checksum or case handling, so the value is kept exactly as
        /// assigned.
        /// </summary>
        [DataMember(Order=9)]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string Iban
        {
            get
            {
                return this._Iban;
            }
            set
            {

                    this._Iban = value;
            }
        }
        /// <summary>
        /// Orders 15 and 16 put these two ids after Country (14), which makes them the last ordered
        /// members.
        /// </summary>
        [DataMember(Order=15)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string IBANRequestHistoryId
        {
            get
            {
                return this._IBANRequestHistoryId;
            }
            set
            {
                    this._IBANRequestHistoryId = value;
            }
        }
        [DataMember(Order=16)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string IBANValidationStatusID
        {
            get
            {
                return this._IBANValidationStatusID;
            }
            set
            {
                    this._IBANValidationStatusID = value;
            }
        }
        [DataMember(Order=10)]
        [System.ComponentModel.DataAnnotations.StringLength(15)]
        public string PostCode
        {
            get
            {
                return this._PostCode;
            }
            set
            {

                    this._PostCode = value;
            }
        }
        [DataMember(Order = 11)]
        [System.ComponentModel.DataAnnotations.StringLength(20)]
        public string SortCode
        {
            get
            {
                return this._SortCode;
            }
            set
            {

                    this._SortCode = value;

            }
        }
        [DataMember(Order=12)]
        [System.ComponentModel.DataAnnotations.StringLength(11)]
        public string SwiftCode
        {
            get
            {
                return this._SwiftCode;
            }
            set
            {

                    this._SwiftCode = value;

            }
        }
        [DataMember(Order=13)]
        [System.ComponentModel.DataAnnotations.StringLength(60)]
        public string Town
        {
            get
            {
                return this._Town;
            }
            set
            {

                    this._Town = value;
                 
            }
        }
        /// <summary>
        /// This member and the next three have no Order, so DataContractSerializer writes them
        /// before all ordered members, sorted by name: BankValidationStatus, IBANValidatedBy,
        /// IBANValidatedOn, IBANValidationStatusName. Giving any of them an Order moves it and
        /// changes the element sequence.
        /// </summary>
        [DataMember]
        public string IBANValidationStatusName
        {
            get
            {
                return this._IBANValidationStatusName;
            }
            set
            {
                this._IBANValidationStatusName = value;
            }
        }
        [DataMember]
        public string IBANValidatedBy
        {
            get
            {
                return this._IBANValidatedBy;
            }
            set
            {
                this._IBANValidatedBy = value;
            }
        }
        /// <summary>
        /// Because the type is nullable, a missing date is null rather than DateTime.MinValue, and
        /// the value is stored with no time-zone conversion.
        /// </summary>
        [DataMember]
        public DateTime? IBANValidatedOn
        {
            get
            {
                return this._ibanValidatedOn;
            }
            set
            {
                this._ibanValidatedOn = value;
            }
        }
        [DataMember]
        public string BankValidationStatus
        {
            get
            {
                return this._bankValidationStatus;
            }
            set
            {
                this._bankValidationStatus = value;
            }
        }
    }
}
