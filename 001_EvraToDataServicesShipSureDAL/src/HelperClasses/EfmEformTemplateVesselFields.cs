/*
 * Gives static EntityField2 properties for the columns of the EfmEformTemplateVessel entity. Each
 * one is built by passing a single EfmEformTemplateVesselFieldIndex member to
 * EntityFieldFactory.Create and casting the result. No state is held, so the properties are
 * independent and can be read in any order, and every read makes a fresh factory call.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EfmEformTemplateVesselEntity</summary>
	public class EfmEformTemplateVesselFields
	{
		/// <summary>Creates a new EfmEformTemplateVesselEntity.EtpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtpId
		{
			// This comes from EfmEformTemplateVesselFieldIndex, not from the template's own enum.
			// It names this entity's column even though EfmeformTemplateFields has a property of
			// the same name.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmEformTemplateVesselFieldIndex.EtpId);}
		}

		/// <summary>Creates a new EfmEformTemplateVesselEntity.EtvCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtvCreatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmEformTemplateVesselFieldIndex.EtvCreatedBy);}
		}

		/// <summary>Creates a new EfmEformTemplateVesselEntity.EtvCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtvCreatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmEformTemplateVesselFieldIndex.EtvCreatedOn);}
		}

		/// <summary>Creates a new EfmEformTemplateVesselEntity.EtvId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtvId
		{
			// As with every getter here, a failed cast surfaces as InvalidCastException only when
			// the property is read, not at compile time.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmEformTemplateVesselFieldIndex.EtvId);}
		}

		/// <summary>Creates a new EfmEformTemplateVesselEntity.EtvUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtvUpdatedBy
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmEformTemplateVesselFieldIndex.EtvUpdatedBy);}
		}

		/// <summary>Creates a new EfmEformTemplateVesselEntity.EtvUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtvUpdatedOn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmEformTemplateVesselFieldIndex.EtvUpdatedOn);}
		}

		/// <summary>Creates a new EfmEformTemplateVesselEntity.HasAccess field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasAccess
		{
			// Reading HasAccess only yields a field object. Any access rule based on it has to be
			// written by the caller as a predicate.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmEformTemplateVesselFieldIndex.HasAccess);}
		}

		/// <summary>Creates a new EfmEformTemplateVesselEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// Rowguid here is a different field from the Rowguid of the other field classes,
			// because it is created from this entity's enum.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmEformTemplateVesselFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new EfmEformTemplateVesselEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			// VesId also appears in EfmeformHistoryFields, where it is built from that class's
			// enum. The two cannot be swapped in a filter without naming the right entity.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(EfmEformTemplateVesselFieldIndex.VesId);}
		}
	}
}
