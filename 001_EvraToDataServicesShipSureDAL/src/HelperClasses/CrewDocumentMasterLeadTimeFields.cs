using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// <para>Factory class for the entity field objects of the CrewDocumentMasterLeadTime entity.</para>
	/// </summary>
	public class CrewDocumentMasterLeadTimeFields
	{
		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'CntId'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 CntId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMasterLeadTimeFieldIndex.CntId); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'DltCreatedBy'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 DltCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMasterLeadTimeFieldIndex.DltCreatedBy); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'DltCreatedOn'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 DltCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMasterLeadTimeFieldIndex.DltCreatedOn); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'DltId'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 DltId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMasterLeadTimeFieldIndex.DltId); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'DltLeadTimeDays'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 DltLeadTimeDays { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMasterLeadTimeFieldIndex.DltLeadTimeDays); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'DltUpdatedBy'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 DltUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMasterLeadTimeFieldIndex.DltUpdatedBy); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'DltUpdatedOn'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 DltUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMasterLeadTimeFieldIndex.DltUpdatedOn); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'DocId'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 DocId { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMasterLeadTimeFieldIndex.DocId); }}

		/// <summary>Creates and returns a new EntityField2 object which represents the entity field with fieldname 'Rowguid'.</summary>
		/// <returns>Returns a new EntityField2 object.</returns>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CrewDocumentMasterLeadTimeFieldIndex.Rowguid); }}
	}
}
