/*
 * Data contract for a sales invoice header. It covers identity, status, customer, bank, total,
 * dates, creation and approval, tax regime, service period, and sales order and project fields.
 * Status travels twice, as the int StatusAttribute and as a nullable enum from the shared accounts
 * enumerations, and nothing here keeps the two consistent.
 */
using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
	[DataContract]
	public class EntitySalesInvoiceHeader
	{
         [DataMember]
        public string InvoiceId { get; set; }
         [DataMember]
        public string InvoiceNumber { get; set; }
         [DataMember]
        public string VoucherNumber { get; set; }
         [DataMember]
        public int StatusAttribute { get; set; }
         /// <summary>
         /// This enum is nullable, so null stays distinct from the enum's zero value.
         /// </summary>
         [DataMember]
        public SalesInvoiceStatus? InvoiceStatus { get; set; }

        [DataMember]
        public string CustomerId { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string PONumber { get; set; }
        [DataMember]
        public string BankName { get; set; }
        /// <summary>
        /// InvoiceTotal is nullable, so a header without a total carries null rather than 0.
        /// </summary>
        [DataMember]
        public decimal? InvoiceTotal { get; set; }
        [DataMember]
        public string Currency { get; set; }
        [DataMember]
        public DateTime? InvoiceDate { get; set; }
        /// <summary>
        /// PaymentTerms is a nullable int, so null is distinct from 0, and no range is enforced
        /// here.
        /// </summary>
        [DataMember]
        public int? PaymentTerms { get; set; }
        [DataMember]
        public string CreatedBy { get; set; }
        [DataMember]
        public DateTime? CreatedOn { get; set; }
        [DataMember]
        public string ApprovedBy { get; set; }
        [DataMember]
        public DateTime? ApprovedOn { get; set; }
        [DataMember]
        public string ClientCompanyId { get; set; }
        [DataMember]
        public string CoyId { get; set; }
        [DataMember]
        public string BankId { get; set; }
        [DataMember]
        public string TemplateDescription { get; set; }
        [DataMember]
        public string TaxRegime { get; set; }
        [DataMember]
        public string HeaderDescription { get; set; }
        /// <summary>
        /// The two service period dates are independent nullables, and this type does not check
        /// that the start falls on or before the end.
        /// </summary>
        [DataMember]
        public DateTime? ServicePeriodStartDate { get; set; }
        [DataMember]
        public DateTime? ServicePeriodEndDate { get; set; }
         [DataMember]
        public string SalesOrderNumber { get; set; }
         [DataMember]
        public string SOProjectDesc { get; set; }      
        [DataMember]
        public string SOProjectId { get; set; }
        }
    }
