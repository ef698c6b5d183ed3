namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Field Index enum for the VessInvoiceDetailTemporary entity.</summary>
	public enum VessInvoiceDetailTemporaryFieldIndex
	{
		///<summary>AccId. </summary>
		AccId,
		///<summary>Attribute. </summary>
		Attribute,
		///<summary>CurId. </summary>
		CurId,
		///<summary>DiscountAmount. </summary>
		DiscountAmount,
		///<summary>DiscountPercentage. </summary>
		DiscountPercentage,
		///<summary>IndAuxGen1. </summary>
		IndAuxGen1,
		///<summary>IndAuxGen3. </summary>
		IndAuxGen3,
		///<summary>IndAuxVessel. </summary>
		IndAuxVessel,
		///<summary>IndClaims. </summary>
		IndClaims,
		///<summary>IndCoyId. </summary>
		IndCoyId,
		///<summary>IndId. </summary>
		IndId,
		///<summary>IndNationality. </summary>
		IndNationality,
		///<summary>IndRank. </summary>
		IndRank,
		///<summary>IndSeasonal. </summary>
		IndSeasonal,
		///<summary>InvId. </summary>
		InvId,
		///<summary>Invline. </summary>
		Invline,
		///<summary>LineItemBase. </summary>
		LineItemBase,
		///<summary>LineItemDate. </summary>
		LineItemDate,
		///<summary>LineItemDesc. </summary>
		LineItemDesc,
		///<summary>LineItemEur. </summary>
		LineItemEur,
		///<summary>LineItemHcur. </summary>
		LineItemHcur,
		///<summary>LineItemLocal. </summary>
		LineItemLocal,
		///<summary>LineItemQty. </summary>
		LineItemQty,
		///<summary>LineItemRate. </summary>
		LineItemRate,
		///<summary>LineItemRef. </summary>
		LineItemRef,
		///<summary>LineItemTotal. </summary>
		LineItemTotal,
		///<summary>LineItemUom. </summary>
		LineItemUom,
		///<summary>LineItemUsd. </summary>
		LineItemUsd,
		///<summary>MultipliedBy. </summary>
		MultipliedBy,
		///<summary>Rowguid. </summary>
		Rowguid,
		///<summary>TaxAmount. </summary>
		TaxAmount,
		///<summary>TaxCode. </summary>
		TaxCode,
		/// <summary>
		/// Holds the field count of 32 (AccId = 0 to TaxCode = 31). The LineItem amount fields are
		/// separate members, each with its own index.
		/// </summary>
		AmountOfFields
	}
}
