using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// <para>Factory class for the entity field objects of the CrewDocumentStatus entity.</para>
	/// </summary>
	public class CrewDocumentStatusFields
	{
		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'CdtId'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 CdtId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentStatusFieldIndex.CdtId); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'DstDescription'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 DstDescription { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentStatusFieldIndex.DstDescription); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'DstId'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 DstId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentStatusFieldIndex.DstId); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'DstIsApplicableForCra'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 DstIsApplicableForCra { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentStatusFieldIndex.DstIsApplicableForCra); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'DstIsApplicableForFullTerm'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 DstIsApplicableForFullTerm { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentStatusFieldIndex.DstIsApplicableForFullTerm); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'DstOrder'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 DstOrder { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentStatusFieldIndex.DstOrder); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'DstShortCode'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 DstShortCode { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentStatusFieldIndex.DstShortCode); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'DstUpdatedBy'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 DstUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentStatusFieldIndex.DstUpdatedBy); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'DstUpdatedOn'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 DstUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentStatusFieldIndex.DstUpdatedOn); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'Rowguid'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentStatusFieldIndex.Rowguid); }}
	}
}
