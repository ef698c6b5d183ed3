using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class for entity OcrDocumentTrackerEntity
	/// </summary>
	public class OcrDocumentTrackerFields
	{
		#region Class Property Declarations

		/// <summary>Gets the EntityField2 object for the field EntityPkId. </summary>
		/// <value>The EntityField2 instance pointing to field EntityPkId</value>
		public static EntityField2 EntityPkId { get { return (EntityField2)EntityFieldFactory.Create(OcrDocumentTrackerFieldIndex.EntityPkId);}}
		/// <summary>Gets the EntityField2 object for the field EntityType. </summary>
		/// <value>The EntityField2 instance pointing to field EntityType</value>
		public static EntityField2 EntityType { get { return (EntityField2)EntityFieldFactory.Create(OcrDocumentTrackerFieldIndex.EntityType);}}
		/// <summary>Gets the EntityField2 object for the field OcrAction. </summary>
		/// <value>The EntityField2 instance pointing to field OcrAction</value>
		public static EntityField2 OcrAction { get { return (EntityField2)EntityFieldFactory.Create(OcrDocumentTrackerFieldIndex.OcrAction);}}
		/// <summary>Gets the EntityField2 object for the field OcrCreatedOn. </summary>
		/// <value>The EntityField2 instance pointing to field OcrCreatedOn</value>
		public static EntityField2 OcrCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(OcrDocumentTrackerFieldIndex.OcrCreatedOn);}}
		/// <summary>Gets the EntityField2 object for the field OcrDocumentId. </summary>
		/// <value>The EntityField2 instance pointing to field OcrDocumentId</value>
		public static EntityField2 OcrDocumentId { get { return (EntityField2)EntityFieldFactory.Create(OcrDocumentTrackerFieldIndex.OcrDocumentId);}}
		/// <summary>Gets the EntityField2 object for the field OcrError. </summary>
		/// <value>The EntityField2 instance pointing to field OcrError</value>
		public static EntityField2 OcrError { get { return (EntityField2)EntityFieldFactory.Create(OcrDocumentTrackerFieldIndex.OcrError);}}
		/// <summary>Gets the EntityField2 object for the field OcrId. </summary>
		/// <value>The EntityField2 instance pointing to field OcrId</value>
		public static EntityField2 OcrId { get { return (EntityField2)EntityFieldFactory.Create(OcrDocumentTrackerFieldIndex.OcrId);}}
		/// <summary>Gets the EntityField2 object for the field OcrStatus. </summary>
		/// <value>The EntityField2 instance pointing to field OcrStatus</value>
		public static EntityField2 OcrStatus { get { return (EntityField2)EntityFieldFactory.Create(OcrDocumentTrackerFieldIndex.OcrStatus);}}
		/// <summary>Gets the EntityField2 object for the field OcrUpdatedOn. </summary>
		/// <value>The EntityField2 instance pointing to field OcrUpdatedOn</value>
		public static EntityField2 OcrUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(OcrDocumentTrackerFieldIndex.OcrUpdatedOn);}}

		#endregion
	}
}
