/*
 * Describes one row of the Mts interface together with validity flags and error texts for its
 * posting and customer/supplier parts, as a WCF data contract. Every property is marked DataMember
 * without a Name, so DataContractSerializer writes each one under its property name. Renaming a
 * property therefore changes what clients send and expect. All amounts, dates and flags are
 * nullable, so an unset value travels as null rather than as zero, false or DateTime.MinValue. The
 * type holds no logic and does no checks of its own.
 */
using System;

namespace EvraTo.Contracts.Custom.Accounts
{
    [System.Runtime.Serialization.DataContract()]
    public class MtsInterfaceErrorDetails
    {
        /// <summary>
        /// The row key is kept as a string, so it is compared as text, not as a number.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
		public string RowId { get; set; }		

		[System.Runtime.Serialization.DataMember()]
		public string PostingEntity { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string PostingCmpId { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string PostingAccount { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string CusSupp { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string CusSuppCmpId { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string CusSuppAccount { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string InvoiceNo { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string OrderNo { get; set; }

		/// <summary>
		/// Null means no date was given. Code that formats or compares it must check HasValue
		/// first, or read Value only after that check.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public DateTime? InvoiceDate { get; set; }

		/// <summary>
		/// `decimal ?` with a space is the same type as `decimal?`. Total, line and VAT values are
		/// independent properties, and nothing here keeps them adding up.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public decimal ? TotalValue { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public decimal? LineValue { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public decimal? VatValue { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string DepartmentAux1 { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string TaskTypeAux2 { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string AreaAux3 { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string TaskCodeAux { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string InvType { get; set; }
				

		[System.Runtime.Serialization.DataMember()]
		public string SupOrderNo { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public DateTime? DueDate { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public DateTime? ServiceDate { get; set; }

		/// <summary>
		/// This is a three-state flag. `IsFreight == true` is false for null, so a missing value is
		/// handled the same as false unless HasValue is tested.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public bool? IsFreight { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string LineText { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string InvText { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string Currency { get; set; }

		/// <summary>
		/// Null and false are different values here. `PostingEntityValid == false` is not true for
		/// a null flag, so checks for failure should say which of the two they mean.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public bool? PostingEntityValid { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public bool? PostingAccountValid { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public bool? CusSupEntityValid { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public bool? CusSupAccountValid { get; set; }

		/// <summary>
		/// The error strings are separate from the bool? flags above. A set flag does not fill or
		/// clear a string here, and both travel on the wire by their exact property names.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public string PostingEnityError { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string CussupEnityError { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string PostingAccountError { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string CusssupAccountError { get; set; }

		/// <summary>
		/// A nullable int, so a row with no error number is null and stays distinct from a row
		/// carrying error number 0.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public int? CusSupEntityErrorNo { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string APType { get; set; }


	}
}
