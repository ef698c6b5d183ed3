using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity EntPurchOrderReceiptFeedbackEntity
	/// </summary>
	public partial class EntPurchOrderReceiptFeedbackFields
	{
		#region Class Member Declarations
		/// <summary>
		/// Gets the EntityField2 object for the field OrfAcceptUserInput.<br/><br/>
		/// </summary>
		public static EntityField2 OrfAcceptUserInput { get {return (EntityField2)EntityFieldFactory.Create(EntPurchOrderReceiptFeedbackFieldIndex.OrfAcceptUserInput);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field OrfActive.<br/><br/>
		/// </summary>
		public static EntityField2 OrfActive { get {return (EntityField2)EntityFieldFactory.Create(EntPurchOrderReceiptFeedbackFieldIndex.OrfActive);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field OrfCreatedBy.<br/><br/>
		/// </summary>
		public static EntityField2 OrfCreatedBy { get {return (EntityField2)EntityFieldFactory.Create(EntPurchOrderReceiptFeedbackFieldIndex.OrfCreatedBy);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field OrfCreatedOn.<br/><br/>
		/// </summary>
		public static EntityField2 OrfCreatedOn { get {return (EntityField2)EntityFieldFactory.Create(EntPurchOrderReceiptFeedbackFieldIndex.OrfCreatedOn);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field OrfFeedbackTypeDesc.<br/><br/>
		/// </summary>
		public static EntityField2 OrfFeedbackTypeDesc { get {return (EntityField2)EntityFieldFactory.Create(EntPurchOrderReceiptFeedbackFieldIndex.OrfFeedbackTypeDesc);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field OrfId.<br/><br/>
		/// </summary>
		public static EntityField2 OrfId { get {return (EntityField2)EntityFieldFactory.Create(EntPurchOrderReceiptFeedbackFieldIndex.OrfId);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field OrfIsRating.<br/><br/>
		/// </summary>
		public static EntityField2 OrfIsRating { get {return (EntityField2)EntityFieldFactory.Create(EntPurchOrderReceiptFeedbackFieldIndex.OrfIsRating);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field OrfUpdatedBy.<br/><br/>
		/// </summary>
		public static EntityField2 OrfUpdatedBy { get {return (EntityField2)EntityFieldFactory.Create(EntPurchOrderReceiptFeedbackFieldIndex.OrfUpdatedBy);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field OrfUpdatedOn.<br/><br/>
		/// </summary>
		public static EntityField2 OrfUpdatedOn { get {return (EntityField2)EntityFieldFactory.Create(EntPurchOrderReceiptFeedbackFieldIndex.OrfUpdatedOn);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field PatIdOrderType.<br/><br/>
		/// </summary>
		public static EntityField2 PatIdOrderType { get {return (EntityField2)EntityFieldFactory.Create(EntPurchOrderReceiptFeedbackFieldIndex.PatIdOrderType);}}
			
		/// <summary>
		/// Gets the EntityField2 object for the field rowguid.<br/><br/>
		/// </summary>
		public static EntityField2 Rowguid { get {return (EntityField2)EntityFieldFactory.Create(EntPurchOrderReceiptFeedbackFieldIndex.Rowguid);}}
			
		#endregion
		
		#region Custom Code

		/// <summary> CUSTOM CODE: Implement this partial method to add or override code to the initialization of this class</summary>
		static partial void InitClassMembersCustom();

		/// <summary> CUSTOM CODE: Add code for any constructor necessary for this partial class. </summary>
		public EntPurchOrderReceiptFeedbackFields()
		{
			// The static properties hold no state, so this constructor does nothing but run the
			// optional InitClassMembersCustom hook. Because that hook is a static partial method,
			// if no other part of the class implements it, the compiler removes this call and the
			// constructor is empty. Every property getter creates a fresh EntityField2 from the
			// field index on each read. That means a caller can alias or set a value on one field
			// in a predicate or projection without changing the field that another query got from
			// the same property. The index names must stay in step with
			// EntPurchOrderReceiptFeedbackFieldIndex, or this file will not compile.
			InitClassMembersCustom();
		}
		#endregion
	}
}
