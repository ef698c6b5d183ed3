namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VessInvoiceHeaderTemporary entity.</summary>
	public enum VessInvoiceHeaderTemporaryFieldIndex
	{
		///<summary>Attribute. </summary>
		Attribute,
		///<summary>BadId. </summary>
		BadId,
		///<summary>CurId. </summary>
		CurId,
		///<summary>DefaultTaxCode. </summary>
		DefaultTaxCode,
		///<summary>DepId. </summary>
		DepId,
		///<summary>DstCmpId. </summary>
		DstCmpId,
		///<summary>DstCoyId. </summary>
		DstCoyId,
		///<summary>EttId. </summary>
		EttId,
		///<summary>IcnId. </summary>
		IcnId,
		///<summary>IndId. </summary>
		IndId,
		///<summary>InvAddrPreamble. </summary>
		InvAddrPreamble,
		///<summary>InvCntid. </summary>
		InvCntid,
		///<summary>InvCreatedBy. </summary>
		InvCreatedBy,
		///<summary>InvCreatedOn. </summary>
		InvCreatedOn,
		///<summary>InvCustRefNum. </summary>
		InvCustRefNum,
		///<summary>InvId. </summary>
		InvId,
		///<summary>InvInvoiceDate. </summary>
		InvInvoiceDate,
		///<summary>InvInvoiceNum. </summary>
		InvInvoiceNum,
		///<summary>InvIssueDate. </summary>
		InvIssueDate,
		///<summary>InvNoteDesc. </summary>
		InvNoteDesc,
		///<summary>InvPaymentTerm. </summary>
		InvPaymentTerm,
		///<summary>InvPonum. </summary>
		InvPonum,
		///<summary>InvPrtId. </summary>
		InvPrtId,
		///<summary>InvReversedInvId. </summary>
		InvReversedInvId,
		///<summary>InvTotal. </summary>
		InvTotal,
		///<summary>InvUpdatedBy. </summary>
		InvUpdatedBy,
		///<summary>InvUpdatedOn. </summary>
		InvUpdatedOn,
		///<summary>InvVoucher. </summary>
		InvVoucher,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>SrcCmpId. </summary>
		SrcCmpId,
		///<summary>SrcCoyId. </summary>
		SrcCoyId,
		///<summary>TaxPointDate. </summary>
		TaxPointDate,
		/// <summary>
		/// Holds the field count of 32 (Attribute = 0 to TaxPointDate = 31). This equals the detail
		/// enum's count only by coincidence, and matching names such as CurId have different
		/// indexes.
		/// </summary>
		AmountOfFields
	}
}
