/*
 * Gives query code one static property per column of VesParticularAttributeDetailEntity, each an
 * LLBLGen EntityField2 made by passing the matching VesParticularAttributeDetailFieldIndex member
 * to EntityFieldFactory.Create and casting the result. The class keeps no state, so every property
 * read calls the factory anew and the reads need no particular order. PtrId and VesId are also
 * exposed by the other particular-related field classes. Because each class passes its own enum
 * type, equal property names in different classes still denote different tables' columns.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesParticularAttributeDetailEntity</summary>
	public class VesParticularAttributeDetailFields
	{
		/// <summary>Creates a new VesParticularAttributeDetailEntity.CadAttributeValue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CadAttributeValue
		{
			// The index member must match the property name. A neighbouring member would compile
			// but make filters on CadAttributeValue read another column.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesParticularAttributeDetailFieldIndex.CadAttributeValue);}
		}
		/// <summary>Creates a new VesParticularAttributeDetailEntity.CadCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CadCreatedBy
		{
			// The cast throws InvalidCastException if the factory's field for this index is not an
			// EntityField2.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesParticularAttributeDetailFieldIndex.CadCreatedBy);}
		}
		/// <summary>Creates a new VesParticularAttributeDetailEntity.CadCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CadCreatedOn
		{
			// The column's type comes from the factory's definition for CadCreatedOn; this class
			// only picks the index.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesParticularAttributeDetailFieldIndex.CadCreatedOn);}
		}
		/// <summary>Creates a new VesParticularAttributeDetailEntity.CadId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CadId
		{
			// Read the result into a local when one field object needs extra setup, such as an
			// alias, because the next read of CadId calls the factory again.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesParticularAttributeDetailFieldIndex.CadId);}
		}
		/// <summary>Creates a new VesParticularAttributeDetailEntity.CadIsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CadIsDeleted
		{
			// Comparing with this field gives a predicate on CadIsDeleted. Excluding such rows is
			// up to the calling query.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesParticularAttributeDetailFieldIndex.CadIsDeleted);}
		}
		/// <summary>Creates a new VesParticularAttributeDetailEntity.CadUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CadUpdatedBy
		{
			// CadUpdatedBy and CadCreatedBy are separate index members. Swapping them here would
			// pass unnoticed at compile time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesParticularAttributeDetailFieldIndex.CadUpdatedBy);}
		}
		/// <summary>Creates a new VesParticularAttributeDetailEntity.CadUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CadUpdatedOn
		{
			// Like every getter here, this makes one factory call with its own index and then a
			// cast.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesParticularAttributeDetailFieldIndex.CadUpdatedOn);}
		}
		/// <summary>Creates a new VesParticularAttributeDetailEntity.MlaIdAttribute field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdAttribute
		{
			// MlaIdAttribute is tied to this entity's index. Same-looking columns in other field
			// classes do not share this member.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesParticularAttributeDetailFieldIndex.MlaIdAttribute);}
		}
		/// <summary>Creates a new VesParticularAttributeDetailEntity.PtrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId
		{
			// Use this PtrId to join the attribute rows with the PtrId exposed by the other
			// particular field classes.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesParticularAttributeDetailFieldIndex.PtrId);}
		}
		/// <summary>Creates a new VesParticularAttributeDetailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid in this class points at VesParticularAttributeDetailEntity only. Other
			// classes' Rowguid properties refer to their own tables.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesParticularAttributeDetailFieldIndex.Rowguid);}
		}
		/// <summary>Creates a new VesParticularAttributeDetailEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// Nothing runs when the class loads. A factory fault for this index appears only when
			// VesId is read.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesParticularAttributeDetailFieldIndex.VesId);}
		}
		/// <summary>Creates a new VesParticularAttributeDetailEntity.VlkIdDataType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VlkIdDataType
		{
			// This is the last getter. A new column needs both a new index member and a matching
			// property here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(VesParticularAttributeDetailFieldIndex.VlkIdDataType);}
		}
	}
}
