using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselOMTemplateMappingEntity</summary>
	public class VesselOMTemplateMappingFields
	{
		/// <summary>Creates a new VesselOMTemplateMappingEntity.OMTemplateId field instance</summary>
		public static EntityField2 OmtemplateId
		{
			// The OMTemplateId column is exposed as OmtemplateId, following the same casing rule
			// as the other generated names.
			get { return (EntityField2)EntityFieldFactory.Create(VesselOMTemplateMappingFieldIndex.OmtemplateId);}
		}

		/// <summary>Creates a new VesselOMTemplateMappingEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselOMTemplateMappingFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new VesselOMTemplateMappingEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselOMTemplateMappingFieldIndex.VesId);}
		}

		/// <summary>Creates a new VesselOMTemplateMappingEntity.VomCancelled field instance</summary>
		public static EntityField2 VomCancelled
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselOMTemplateMappingFieldIndex.VomCancelled);}
		}

		/// <summary>Creates a new VesselOMTemplateMappingEntity.VomCreatedBy field instance</summary>
		public static EntityField2 VomCreatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselOMTemplateMappingFieldIndex.VomCreatedBy);}
		}

		/// <summary>Creates a new VesselOMTemplateMappingEntity.VomCreatedOn field instance</summary>
		public static EntityField2 VomCreatedOn
		{
			// VomCreatedOn and VomCreateOn are two separate index members with two separate
			// fields. Picking the wrong one still compiles and reads a different column.
			get { return (EntityField2)EntityFieldFactory.Create(VesselOMTemplateMappingFieldIndex.VomCreatedOn);}
		}

		/// <summary>Creates a new VesselOMTemplateMappingEntity.VomCreateOn field instance</summary>
		public static EntityField2 VomCreateOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselOMTemplateMappingFieldIndex.VomCreateOn);}
		}

		/// <summary>Creates a new VesselOMTemplateMappingEntity.VomId field instance</summary>
		public static EntityField2 VomId
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselOMTemplateMappingFieldIndex.VomId);}
		}

		/// <summary>Creates a new VesselOMTemplateMappingEntity.VomUpdatedBy field instance</summary>
		public static EntityField2 VomUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselOMTemplateMappingFieldIndex.VomUpdatedBy);}
		}

		/// <summary>Creates a new VesselOMTemplateMappingEntity.VomUpdatedOn field instance</summary>
		public static EntityField2 VomUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(VesselOMTemplateMappingFieldIndex.VomUpdatedOn);}
		}
	}
}
