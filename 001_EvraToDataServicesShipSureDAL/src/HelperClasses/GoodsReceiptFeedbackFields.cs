/////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity GoodsReceiptFeedbackEntity</summary>
	public class GoodsReceiptFeedbackFields
	{
		#region Class Property Declarations

		/// <summary>Returns a new IEntityField2 object for the GrtAcceptUserInput field.</summary>
		public static EntityField2 GrtAcceptUserInput { get { return (EntityField2)EntityFieldFactory.Create(GoodsReceiptFeedbackFieldIndex.GrtAcceptUserInput);}}

		/// <summary>Returns a new IEntityField2 object for the GrtActive field.</summary>
		public static EntityField2 GrtActive { get { return (EntityField2)EntityFieldFactory.Create(GoodsReceiptFeedbackFieldIndex.GrtActive);}}

		/// <summary>Returns a new IEntityField2 object for the GrtCreatedBy field.</summary>
		public static EntityField2 GrtCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(GoodsReceiptFeedbackFieldIndex.GrtCreatedBy);}}

		/// <summary>Returns a new IEntityField2 object for the GrtCreatedOn field.</summary>
		public static EntityField2 GrtCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(GoodsReceiptFeedbackFieldIndex.GrtCreatedOn);}}

		/// <summary>Returns a new IEntityField2 object for the GrtFeedbackType field.</summary>
		public static EntityField2 GrtFeedbackType { get { return (EntityField2)EntityFieldFactory.Create(GoodsReceiptFeedbackFieldIndex.GrtFeedbackType);}}

		/// <summary>Returns a new IEntityField2 object for the GrtId field.</summary>
		public static EntityField2 GrtId { get { return (EntityField2)EntityFieldFactory.Create(GoodsReceiptFeedbackFieldIndex.GrtId);}}

		/// <summary>Returns a new IEntityField2 object for the GrtIsRating field.</summary>
		public static EntityField2 GrtIsRating { get { return (EntityField2)EntityFieldFactory.Create(GoodsReceiptFeedbackFieldIndex.GrtIsRating);}}

		/// <summary>Returns a new IEntityField2 object for the GrtOrderType field.</summary>
		public static EntityField2 GrtOrderType { get { return (EntityField2)EntityFieldFactory.Create(GoodsReceiptFeedbackFieldIndex.GrtOrderType);}}

		/// <summary>Returns a new IEntityField2 object for the GrtUpdatedBy field.</summary>
		public static EntityField2 GrtUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(GoodsReceiptFeedbackFieldIndex.GrtUpdatedBy);}}

		/// <summary>Returns a new IEntityField2 object for the GrtUpdatedOn field.</summary>
		public static EntityField2 GrtUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(GoodsReceiptFeedbackFieldIndex.GrtUpdatedOn);}}

		/// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(GoodsReceiptFeedbackFieldIndex.Rowguid);}}
	
		#endregion
	}
}
