/*
 * Gives query code one static property per column of VesparticularAlternateDetailEntity, each an
 * LLBLGen EntityField2. Every getter passes its own VesparticularAlternateDetailFieldIndex member
 * to EntityFieldFactory.Create and casts the result. The class stores nothing, so each property
 * read calls the factory again and no call order is required. The class name spells
 * "Vesparticular" with a lower-case p, unlike VesParticularAttributeDetailFields, so lookups by
 * name must use this exact spelling.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesparticularAlternateDetailEntity</summary>
	public class VesparticularAlternateDetailFields
	{
		/// <summary>Creates a new VesparticularAlternateDetailEntity.MlaIdAlternativeNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdAlternativeNumber
		{
			// The index member matches the property name. Passing another member would compile,
			// yet predicates on MlaIdAlternativeNumber would read the wrong column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularAlternateDetailFieldIndex.MlaIdAlternativeNumber);}
		}
		/// <summary>Creates a new VesparticularAlternateDetailEntity.PtrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			// This PtrId can be joined to the PtrId of the attribute detail or catalogue mapping
			// classes. Each side keeps its own entity through its enum type.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularAlternateDetailFieldIndex.PtrId);}
		}
		/// <summary>Creates a new VesparticularAlternateDetailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid here refers only to this entity's column, not to the same-named columns of
			// other classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularAlternateDetailFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new VesparticularAlternateDetailEntity.VadCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VadCreatedBy
		{
			// VadCreatedBy and VadUpdatedBy are separate index members, so an edit to one getter
			// must leave the other's argument alone.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularAlternateDetailFieldIndex.VadCreatedBy);}
		}
		/// <summary>Creates a new VesparticularAlternateDetailEntity.VadCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VadCreatedOn
		{
			// The column's type comes from the factory's definition for VadCreatedOn; this getter
			// only chooses the index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularAlternateDetailFieldIndex.VadCreatedOn);}
		}
		/// <summary>Creates a new VesparticularAlternateDetailEntity.VadDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VadDeleted
		{
			// Comparing with this field gives a predicate on VadDeleted. Whether such rows are
			// excluded is decided by the calling query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularAlternateDetailFieldIndex.VadDeleted);}
		}
		/// <summary>Creates a new VesparticularAlternateDetailEntity.VadDetails field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VadDetails
		{
			// No content or length rule for VadDetails is enforced here, since the getter only
			// returns the field.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularAlternateDetailFieldIndex.VadDetails);}
		}
		/// <summary>Creates a new VesparticularAlternateDetailEntity.VadId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VadId
		{
			// Read the result into a local when one field object needs further setup, because each
			// read of VadId calls the factory again.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularAlternateDetailFieldIndex.VadId);}
		}
		/// <summary>Creates a new VesparticularAlternateDetailEntity.VadUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VadUpdatedBy
		{
			// The explicit cast throws InvalidCastException if the factory's result for this index
			// is not an EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularAlternateDetailFieldIndex.VadUpdatedBy);}
		}
		/// <summary>Creates a new VesparticularAlternateDetailEntity.VadUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VadUpdatedOn
		{
			// Nothing is created when the class loads. A factory fault for this index surfaces
			// only when VadUpdatedOn is read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularAlternateDetailFieldIndex.VadUpdatedOn);}
		}
		/// <summary>Creates a new VesparticularAlternateDetailEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// Use this VesId when the filter should read VesparticularAlternateDetailEntity. The
			// VesId in the other field classes targets other tables.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesparticularAlternateDetailFieldIndex.VesId);}
		}
	}
}
