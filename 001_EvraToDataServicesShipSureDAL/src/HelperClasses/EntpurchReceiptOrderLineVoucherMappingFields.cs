using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity EntpurchReceiptOrderLineVoucherMappingEntity
	/// </summary>
	public partial class EntpurchReceiptOrderLineVoucherMappingFields
	{
		#region Class Member Declarations
		/// <summary>
		/// Gets the EntityField2 object for the field EolId.<br/><br/>
		/// </summary>
		public static EntityField2 EolId { get {return (EntityField2)EntityFieldFactory.Create(EntpurchReceiptOrderLineVoucherMappingFieldIndex.EolId);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field GLTId.<br/><br/>
		/// </summary>
		public static EntityField2 GltId { get {return (EntityField2)EntityFieldFactory.Create(EntpurchReceiptOrderLineVoucherMappingFieldIndex.GltId);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field RovCreatedBy.<br/><br/>
		/// </summary>
		public static EntityField2 RovCreatedBy { get {return (EntityField2)EntityFieldFactory.Create(EntpurchReceiptOrderLineVoucherMappingFieldIndex.RovCreatedBy);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field RovCreatedOn.<br/><br/>
		/// </summary>
		public static EntityField2 RovCreatedOn { get {return (EntityField2)EntityFieldFactory.Create(EntpurchReceiptOrderLineVoucherMappingFieldIndex.RovCreatedOn);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field RovGRNIExchnangeRevalAmount.<br/><br/>
		/// </summary>
		public static EntityField2 RovGrniexchnangeRevalAmount { get {return (EntityField2)EntityFieldFactory.Create(EntpurchReceiptOrderLineVoucherMappingFieldIndex.RovGrniexchnangeRevalAmount);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field RovId.<br/><br/>
		/// </summary>
		public static EntityField2 RovId { get {return (EntityField2)EntityFieldFactory.Create(EntpurchReceiptOrderLineVoucherMappingFieldIndex.RovId);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field RovInvoicedQty.<br/><br/>
		/// </summary>
		public static EntityField2 RovInvoicedQty { get {return (EntityField2)EntityFieldFactory.Create(EntpurchReceiptOrderLineVoucherMappingFieldIndex.RovInvoicedQty);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field RovIsClosed.<br/><br/>
		/// </summary>
		public static EntityField2 RovIsClosed { get {return (EntityField2)EntityFieldFactory.Create(EntpurchReceiptOrderLineVoucherMappingFieldIndex.RovIsClosed);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field RovReceivedDate.<br/><br/>
		/// </summary>
		public static EntityField2 RovReceivedDate { get {return (EntityField2)EntityFieldFactory.Create(EntpurchReceiptOrderLineVoucherMappingFieldIndex.RovReceivedDate);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field RovReceivedQty.<br/><br/>
		/// </summary>
		public static EntityField2 RovReceivedQty { get {return (EntityField2)EntityFieldFactory.Create(EntpurchReceiptOrderLineVoucherMappingFieldIndex.RovReceivedQty);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field RovReceivedTotal.<br/><br/>
		/// </summary>
		public static EntityField2 RovReceivedTotal { get {return (EntityField2)EntityFieldFactory.Create(EntpurchReceiptOrderLineVoucherMappingFieldIndex.RovReceivedTotal);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field RovReceivedUnitPrice.<br/><br/>
		/// </summary>
		public static EntityField2 RovReceivedUnitPrice { get {return (EntityField2)EntityFieldFactory.Create(EntpurchReceiptOrderLineVoucherMappingFieldIndex.RovReceivedUnitPrice);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field RovUpdatedBy.<br/><br/>
		/// </summary>
		public static EntityField2 RovUpdatedBy { get {return (EntityField2)EntityFieldFactory.Create(EntpurchReceiptOrderLineVoucherMappingFieldIndex.RovUpdatedBy);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field RovUpdatedOn.<br/><br/>
		/// </summary>
		public static EntityField2 RovUpdatedOn { get {return (EntityField2)EntityFieldFactory.Create(EntpurchReceiptOrderLineVoucherMappingFieldIndex.RovUpdatedOn);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field rowguid.<br/><br/>
		/// </summary>
		public static EntityField2 Rowguid { get {return (EntityField2)EntityFieldFactory.Create(EntpurchReceiptOrderLineVoucherMappingFieldIndex.Rowguid);}}
			
		#endregion
		
		#region Custom Code

		/// <summary> CUSTOM CODE: Implement this partial method to add or override code to the initialization of this class</summary>
		static partial void InitClassMembersCustom();

		/// <summary> CUSTOM CODE: Add code for any constructor necessary for this partial class. </summary>
		public EntpurchReceiptOrderLineVoucherMappingFields()
		{
			// This constructor only calls the optional InitClassMembersCustom hook. If no part of
			// the partial class implements that static partial method, the compiler removes the
			// call and the constructor is empty. Each getter builds a new EntityField2 from
			// EntpurchReceiptOrderLineVoucherMappingFieldIndex on every access, so per-query
			// changes to a field never leak into other queries. The property names follow the
			// index names exactly. For example, GltId and RovGrniexchnangeRevalAmount keep the
			// casing and spelling of their index members, which differs from the column names in
			// the summaries above them. Changing only the property name or only the index name
			// breaks the build, so the two must be renamed together. Queries that combine
			// RovReceivedQty, RovInvoicedQty and RovReceivedTotal each read a separate column
			// through its own index. Nothing here links or computes one of them from the others.
			InitClassMembersCustom();
		}
		#endregion
	}
}
