/*
 * Describes one line of a general ledger report definition. It holds layout-named settings such as
 * SpaceBefore, PageAfter and DoubleLineAfter, an account id, an auxiliary range, a line number and
 * a list of custom posting mappings. The class only stores values, with no checks and nothing
 * derived. Its 26 DataMember properties each use a distinct Order from 1 to 26, so those numbers,
 * not declaration order, fix the wire sequence.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.GeneralLedgerReportDefinitionHeaderMainTypes
{
    [Serializable]
    [DataContract]
    public class GeneralLedgerReportDefinitionDetail 
    {

        private string _AccountId;

        /// <summary>
        /// Null means not set; otherwise the value is 0 to 255.
        /// </summary>
        private System.Nullable<byte> _AuxAnalysis;

        private string _AuxFrom;

        private string _AuxTo;

        private string _AuxType;

        private string _Column;

        private string _DebitCredit;

        private string _Description;

        private string _DetailLineAfter;

        private string _DetailLineBefore;

        private string _DoubleLineAfter;

        /// <summary>
        /// The mapping list is neither created nor copied here. It is null until assigned, and the
        /// getter returns the same List instance, so a caller that adds to it changes this object.
        /// </summary>
        private List<GeneralLedgerReportDefinitionDetailTypes.GeneralLedgerReportDefinitionCustomMapping> _GeneralLedgerReportDefinitionCustomMappings;

        private System.Nullable<bool> _IsAdHoc;

        private System.Nullable<bool> _IsCustomized;

        private System.Nullable<int> _Level;

        private string _LineType;

        /// <summary>
        /// PageAfter, PageBefore and YtdProfit are plain bytes, so they default to 0 and cannot be
        /// null, unlike SpaceAfter, SpaceBefore and AuxAnalysis.
        /// </summary>
        private byte _PageAfter;

        private byte _PageBefore;

        private string _RddId;

        /// <summary>
        /// RddLine is an int and defaults to 0 when never set.
        /// </summary>
        private int _RddLine;

        private string _RdhId;

        private string _ReportAccountNumber;

        private System.Nullable<byte> _SpaceAfter;

        private System.Nullable<byte> _SpaceBefore;

        private byte _YtdProfit;

        private string _YtdProfitColumn;

        /// <summary>
        /// Order=22 places AccountId after RdhId (21) and before IsAdHoc (23) on the wire, although
        /// it is declared first.
        /// </summary>
        [DataMember(Order=22)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string AccountId
        {
            get
            {
                return this._AccountId;
            }
            set
            {

                    this._AccountId = value;
                
            }
        }
        /// <summary>
        /// Order=1 makes AuxAnalysis the first element written, followed by AuxFrom, AuxTo,
        /// AuxType, Column and Description.
        /// </summary>
        [DataMember(Order=1)]
        public System.Nullable<byte> AuxAnalysis
        {
            get
            {
                return this._AuxAnalysis;
            }
            set
            {

                    this._AuxAnalysis = value;
                
            }
        }
        /// <summary>
        /// AuxFrom and AuxTo are separate optional ids of up to 12 characters. Nothing here checks
        /// that AuxFrom sorts before AuxTo or that both are set together.
        /// </summary>
        [DataMember(Order=2)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        
        public string AuxFrom
        {
            get
            {
                return this._AuxFrom;
            }
            set
            {

                    this._AuxFrom = value;
                 
            }
        }
        [DataMember(Order=3)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string AuxTo
        {
            get
            {
                return this._AuxTo;
            }
            set
            {

                    this._AuxTo = value;
                 
            }
        }
        /// <summary>
        /// The StringLength(1) members (AuxType, Column, DebitCredit, DetailLineAfter,
        /// DetailLineBefore, DoubleLineAfter, LineType, YtdProfitColumn) hold single-character
        /// codes as strings. "CD" fails validation, while null and "" pass unless the member is
        /// also Required.
        /// </summary>
        [DataMember(Order=4)]
        [System.ComponentModel.DataAnnotations.StringLength(1)]

        public string AuxType
        {
            get
            {
                return this._AuxType;
            }
            set
            {

                    this._AuxType = value;
                 
            }
        }
        [DataMember(Order=5)]
        [System.ComponentModel.DataAnnotations.StringLength(1)]
        public string Column
        {
            get
            {
                return this._Column;
            }
            set
            {

                    this._Column = value;
                 
            }
        }
        /// <summary>
        /// Order=8 places DebitCredit after DoubleLineAfter (7) and before Level (9), another case
        /// where declaration order and wire order differ.
        /// </summary>
        [DataMember(Order=8)]
        [System.ComponentModel.DataAnnotations.StringLength(1)]
        public string DebitCredit
        {
            get
            {
                return this._DebitCredit;
            }
            set
            {

                    this._DebitCredit = value;
                
            }
        }
        [DataMember(Order=6)]
        [System.ComponentModel.DataAnnotations.StringLength(30)]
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
        [DataMember(Order=11)]
        [System.ComponentModel.DataAnnotations.StringLength(1)]
        public string DetailLineAfter
        {
            get
            {
                return this._DetailLineAfter;
            }
            set
            {

                    this._DetailLineAfter = value;
                 
            }
        }
        [DataMember(Order=12)]
        [System.ComponentModel.DataAnnotations.StringLength(1)]
        public string DetailLineBefore
        {
            get
            {
                return this._DetailLineBefore;
            }
            set
            {
                    this._DetailLineBefore = value;
                 
            }
        }
        [DataMember(Order=7)]
        [System.ComponentModel.DataAnnotations.StringLength(1)]
        public string DoubleLineAfter
        {
            get
            {
                return this._DoubleLineAfter;
            }
            set
            {

                    this._DoubleLineAfter = value;
                
            }
        }
        /// <summary>
        /// Order=26 makes this list the last element written.
        /// </summary>
        [DataMember(Order=26)]
        public List<GeneralLedgerReportDefinitionDetailTypes.GeneralLedgerReportDefinitionCustomMapping> GeneralLedgerReportDefinitionCustomMappings
        {
            get
            {
                return this._GeneralLedgerReportDefinitionCustomMappings;
            }
            set
            {

                    this._GeneralLedgerReportDefinitionCustomMappings = value;
                 
            }
        }
        /// <summary>
        /// These flags are nullable, so null is a third state beside true and false. Because
        /// EmitDefaultValue is left at its default, a null value is written as a nil element rather
        /// than omitted.
        /// </summary>
        [DataMember(Order=23)]
        public System.Nullable<bool> IsAdHoc
        {
            get
            {
                return this._IsAdHoc;
            }
            set
            {

                    this._IsAdHoc = value;
                 
            }
        }
        [DataMember(Order=24)]
        public System.Nullable<bool> IsCustomized
        {
            get
            {
                return this._IsCustomized;
            }
            set
            {

                    this._IsCustomized = value;
                 
            }
        }
        /// <summary>
        /// Null means no level, and any int, negative values included, is accepted.
        /// </summary>
        [DataMember(Order=9)]
        public System.Nullable<int> Level
        {
            get
            {
                return this._Level;
            }
            set
            {

                    this._Level = value;
                 
            }
        }
        [DataMember(Order=13)]
        [System.ComponentModel.DataAnnotations.StringLength(1)]
        public string LineType
        {
            get
            {
                return this._LineType;
            }
            set
            {

                    this._LineType = value;
                 
            }
        }

        /// <summary>
        /// Required never fails on a non-nullable byte, so 0 always validates for PageAfter and
        /// PageBefore.
        /// </summary>
        [DataMember(Order=14)]
        [System.ComponentModel.DataAnnotations.Required]
        public byte PageAfter
        {
            get
            {
                return this._PageAfter;
            }
            set
            {

                    this._PageAfter = value;
                
            }
        }
        [DataMember(Order=15)]
        [System.ComponentModel.DataAnnotations.Required]
        public byte PageBefore
        {
            get
            {
                return this._PageBefore;
            }
            set
            {

                    this._PageBefore = value;
                 
            }
        }
        /// <summary>
        /// RddId and RdhId are the Required ids. Null, empty or whitespace-only values fail
        /// validation, and so does anything longer than 12 characters.
        /// </summary>
        [DataMember(Order=25)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required]
        public string RddId
        {
            get
            {
                return this._RddId;
            }
            set
            {

                    this._RddId = value;
                
            }
        }
        /// <summary>
        /// Required is always met for an int, so an RddLine of 0 passes validation.
        /// </summary>
        [DataMember(Order=10)]
        [System.ComponentModel.DataAnnotations.Required]
        public int RddLine
        {
            get
            {
                return this._RddLine;
            }
            set
            {

                    this._RddLine = value;
                 
            }
        }
        [DataMember(Order=21)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        [System.ComponentModel.DataAnnotations.Required]
        public string RdhId
        {
            get
            {
                return this._RdhId;
            }
            set
            {

                    this._RdhId = value;
                 
            }
        }
        [DataMember(Order=16)]
        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string ReportAccountNumber
        {
            get
            {
                return this._ReportAccountNumber;
            }
            set
            {

                    this._ReportAccountNumber = value;
                
            }
        }
        /// <summary>
        /// SpaceAfter and SpaceBefore accept 0 to 255 or null, and null stays distinct from 0.
        /// </summary>
        [DataMember(Order=17)]
        public System.Nullable<byte> SpaceAfter
        {
            get
            {
                return this._SpaceAfter;
            }
            set
            {

                    this._SpaceAfter = value;
                
            }
        }
        [DataMember(Order=18)]
        public System.Nullable<byte> SpaceBefore
        {
            get
            {
                return this._SpaceBefore;
            }
            set
            {

                    this._SpaceBefore = value;
                 
            }
        }
        [DataMember(Order=19)]
        [System.ComponentModel.DataAnnotations.Required]
        public byte YtdProfit
        {
            get
            {
                return this._YtdProfit;
            }
            set
            {

                    this._YtdProfit = value;
                 
            }
        }
        /// <summary>
        /// Unlike the other one-character codes, YtdProfitColumn is Required, so null, "" and " "
        /// fail validation, and "AB" fails the length limit.
        /// </summary>
        [DataMember(Order=20)]
        [System.ComponentModel.DataAnnotations.StringLength(1)]
        [System.ComponentModel.DataAnnotations.Required]
        public string YtdProfitColumn
        {
            get
            {
                return this._YtdProfitColumn;
            }
            set
            {

                    this._YtdProfitColumn = value;
                 
            }
        }

        /// <summary>
        /// Without DataMember, DataContractSerializer neither writes nor reads this property, so it
        /// comes back false after a round trip. Field-based serialization through [Serializable]
        /// still includes its compiler-generated backing field.
        /// </summary>
        public bool IsSummaryAccount { get; set; }
    }
}
