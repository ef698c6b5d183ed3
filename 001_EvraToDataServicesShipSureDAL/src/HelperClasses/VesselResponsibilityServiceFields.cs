/*
 * Lists the fields of the VesselResponsibilityService entity as static EntityField2 properties, so
 * LLBLGen Pro query code can refer to them without string column names. Each read passes the
 * matching VesselResponsibilityServiceFieldIndex member to EntityFieldFactory.Create and casts the
 * result to EntityField2. The class has no fields and no constructor logic, so nothing links one
 * property's result to another's.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselResponsibilityServiceEntity</summary>
	public class VesselResponsibilityServiceFields
	{
		/// <summary>Creates a new VesselResponsibilityServiceEntity.RoleIdentifier field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier
		{
			// Properties resolve by enum member, not by where they sit in the class. WelnerenId
			// sits before the Vrs entries yet resolves to its own index, just as RoleIdentifier
			// does.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityServiceFieldIndex.RoleIdentifier);}
		}
		/// <summary>Creates a new VesselResponsibilityServiceEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityServiceFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new VesselResponsibilityServiceEntity.UsrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsrId
		{
			// UsrId is read the same way as the entity's Vrs fields. The accessor carries only the
			// field itself and no relation information.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityServiceFieldIndex.UsrId);}
		}
		/// <summary>Creates a new VesselResponsibilityServiceEntity.WelnerenId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WelnerenId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityServiceFieldIndex.WelnerenId);}
		}
		/// <summary>Creates a new VesselResponsibilityServiceEntity.VrsDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrsDeleted
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityServiceFieldIndex.VrsDeleted);}
		}
		/// <summary>Creates a new VesselResponsibilityServiceEntity.VrsId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrsId
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityServiceFieldIndex.VrsId);}
		}
		/// <summary>Creates a new VesselResponsibilityServiceEntity.VrsKeyContact field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrsKeyContact
		{
			// VrsKeyContact belongs to this entity's index. It is separate from VrtKeyContact on
			// VesselResponsibilityTypeFields despite the similar suffix.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityServiceFieldIndex.VrsKeyContact);}
		}
		/// <summary>Creates a new VesselResponsibilityServiceEntity.VrsUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrsUpdatedBy
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityServiceFieldIndex.VrsUpdatedBy);}
		}
		/// <summary>Creates a new VesselResponsibilityServiceEntity.VrsUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrsUpdatedOn
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityServiceFieldIndex.VrsUpdatedOn);}
		}
		/// <summary>Creates a new VesselResponsibilityServiceEntity.VrsValidFrom field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrsValidFrom
		{
			// VrsValidFrom and VrsValidTo are independent accessors. A filter over the span
			// between them has to name both fields separately, for example one predicate on each
			// joined with AND.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityServiceFieldIndex.VrsValidFrom);}
		}
		/// <summary>Creates a new VesselResponsibilityServiceEntity.VrsValidTo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrsValidTo
		{
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityServiceFieldIndex.VrsValidTo);}
		}
		/// <summary>Creates a new VesselResponsibilityServiceEntity.VrtId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VrtId
		{
			// VrtId here is bound to VesselResponsibilityServiceFieldIndex.VrtId, while
			// VesselResponsibilityTypeFields.VrtId uses the type entity's index. Comparing the two
			// in a query therefore compares fields of two different entities, not one field with
			// itself.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesselResponsibilityServiceFieldIndex.VrtId);}
		}
	}
}
