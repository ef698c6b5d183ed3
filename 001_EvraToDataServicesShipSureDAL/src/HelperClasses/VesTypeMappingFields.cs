namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesTypeMappingEntity</summary>
	public class VesTypeMappingFields
	{
		/// <summary>Creates a new instance of the EntityField object for the field MtvCreatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtvCreatedBy
		{
			// Properties are ordered alphabetically, so Rowguid and VtyId come after the Mtv
			// fields. Each maps only through its VesTypeMappingFieldIndex member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesTypeMappingFieldIndex.MtvCreatedBy);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field MtvCreatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtvCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesTypeMappingFieldIndex.MtvCreatedOn);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field MtvId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtvId
		{
			// A separate field object is created on every read. Aliases and other settings do not
			// persist between accesses.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesTypeMappingFieldIndex.MtvId);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field MtvIsActive</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtvIsActive
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesTypeMappingFieldIndex.MtvIsActive);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field MtvThetisType</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtvThetisType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesTypeMappingFieldIndex.MtvThetisType);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field MtvUpdatedBy</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtvUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesTypeMappingFieldIndex.MtvUpdatedBy);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field MtvUpdatedOn</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MtvUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesTypeMappingFieldIndex.MtvUpdatedOn);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field Rowguid</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesTypeMappingFieldIndex.Rowguid);}
		}
				/// <summary>Creates a new instance of the EntityField object for the field VtyId</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyId
		{
			// This uses VesTypeMappingFieldIndex.VtyId. It is a field of this entity, distinct
			// from VestypeFields.VtyId even though the names match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesTypeMappingFieldIndex.VtyId);}
		}				
	}
}
