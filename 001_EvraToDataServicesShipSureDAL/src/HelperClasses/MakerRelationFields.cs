namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MakerRelationEntity</summary>
	public class MakerRelationFields
	{
		/// <summary>Creates a new MakerRelationEntity.CmpChild field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpChild
		{
			// Every property here calls the factory on each read, and this class caches nothing.
			// Store the result in a local when one query uses the same field in several places.
			// The cast assumes the factory's Create returns an EntityField2 for these indexes; any
			// other type throws InvalidCastException when the property is read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MakerRelationFieldIndex.CmpChild);}
		}
		/// <summary>Creates a new MakerRelationEntity.CmpDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpDeleted
		{
			// The MakerRelationFieldIndex member named here decides which column the field maps
			// to. Renaming the property leaves the mapping unchanged; changing the member does
			// not.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MakerRelationFieldIndex.CmpDeleted);}
		}
		/// <summary>Creates a new MakerRelationEntity.CmpParent field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpParent
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MakerRelationFieldIndex.CmpParent);}
		}
		/// <summary>Creates a new MakerRelationEntity.CmpRelationId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpRelationId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MakerRelationFieldIndex.CmpRelationId);}
		}
		/// <summary>Creates a new MakerRelationEntity.MlaIdRelationType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdRelationType
		{
			// This field takes its index from MakerRelationFieldIndex only. A member from another
			// entity's index enum would not compile here, because each getter names its own enum
			// type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MakerRelationFieldIndex.MlaIdRelationType);}
		}
		/// <summary>Creates a new MakerRelationEntity.RelId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MakerRelationFieldIndex.RelId);}
		}
		/// <summary>Creates a new MakerRelationEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid appears in every class in this namespace. Each copy is bound to its own
			// entity's index enum, so they are not interchangeable in a predicate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MakerRelationFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new MakerRelationEntity.UpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MakerRelationFieldIndex.UpdatedBy);}
		}
		/// <summary>Creates a new MakerRelationEntity.UpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(MakerRelationFieldIndex.UpdatedOn);}
		}
	}
}
