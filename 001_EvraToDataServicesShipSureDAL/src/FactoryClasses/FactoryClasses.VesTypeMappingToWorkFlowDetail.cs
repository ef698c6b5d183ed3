using System;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory to create new, empty VesTypeMappingEntity objects.</summary>
	[Serializable()]
	public class VesTypeMappingEntityFactory : EntityFactoryBase2<VesTypeMappingEntity>
	{
		/// <summary>CTor</summary>
		public VesTypeMappingEntityFactory()
			: base("VesTypeMappingEntity", EntityType.VesTypeMappingEntity, false) {	}

		/// <summary>Creates a new, empty VesTypeMappingEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty VesTypeMappingEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields object is handed to the entity constructor as it comes. Nothing here
			// checks it for null or for fields that belong to another entity type, so what happens
			// in either case rests on the VesTypeMappingEntity constructor.
			IEntity2 toBeReturned = new VesTypeMappingEntity(fields);
			// The variable is typed as IEntity2 to match the override, so callers that go through
			// the base factory get the interface. Code that needs VesTypeMappingEntity members has
			// to cast.
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty VesVisitAuditEventTypeEntity objects.</summary>
	[Serializable()]
	public class VesVisitAuditEventTypeEntityFactory : EntityFactoryBase2<VesVisitAuditEventTypeEntity>
	{
		/// <summary>CTor</summary>
		public VesVisitAuditEventTypeEntityFactory()
			: base("VesVisitAuditEventTypeEntity", EntityType.VesVisitAuditEventTypeEntity, false) {	}

		/// <summary>Creates a new, empty VesVisitAuditEventTypeEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty VesVisitAuditEventTypeEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The type built here must stay in step with the generic argument and with
			// EntityType.VesVisitAuditEventTypeEntity in the base constructor. Create returns
			// IEntity2, so the compiler will not flag a mismatch between them.
			IEntity2 toBeReturned = new VesVisitAuditEventTypeEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty VesVisitAuditLogEntity objects.</summary>
	[Serializable()]
	public class VesVisitAuditLogEntityFactory : EntityFactoryBase2<VesVisitAuditLogEntity>
	{
		/// <summary>CTor</summary>
		public VesVisitAuditLogEntityFactory()
			: base("VesVisitAuditLogEntity", EntityType.VesVisitAuditLogEntity, false) {	}

		/// <summary>Creates a new, empty VesVisitAuditLogEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty VesVisitAuditLogEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Callers must pass fields made for VesVisitAuditLogEntity. This method passes them
			// straight on and adds no check of its own.
			IEntity2 toBeReturned = new VesVisitAuditLogEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty VesVisitDocEntity objects.</summary>
	[Serializable()]
	public class VesVisitDocEntityFactory : EntityFactoryBase2<VesVisitDocEntity>
	{
		/// <summary>CTor</summary>
		public VesVisitDocEntityFactory()
			: base("VesVisitDocEntity", EntityType.VesVisitDocEntity, false) {	}

		/// <summary>Creates a new, empty VesVisitDocEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty VesVisitDocEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// A new VesVisitDocEntity is built on every call, even when the same fields object is
			// passed twice.
			IEntity2 toBeReturned = new VesVisitDocEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty VoyageEntity objects.</summary>
	[Serializable()]
	public class VoyageEntityFactory : EntityFactoryBase2<VoyageEntity>
	{
		/// <summary>CTor</summary>
		public VoyageEntityFactory()
			: base("VoyageEntity", EntityType.VoyageEntity, false) {	}

		/// <summary>Creates a new, empty VoyageEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty VoyageEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// If the entity class is swapped here, change the generic argument and
			// EntityType.VoyageEntity in the constructor with it. All three name the same type,
			// and only the generic argument is checked by the compiler.
			IEntity2 toBeReturned = new VoyageEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty VoyageLeisureEntity objects.</summary>
	[Serializable()]
	public class VoyageLeisureEntityFactory : EntityFactoryBase2<VoyageLeisureEntity>
	{
		/// <summary>CTor</summary>
		public VoyageLeisureEntityFactory()
			: base("VoyageLeisureEntity", EntityType.VoyageLeisureEntity, false) {	}

		/// <summary>Creates a new, empty VoyageLeisureEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty VoyageLeisureEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields argument goes through unchanged, so a null value reaches the
			// VoyageLeisureEntity constructor without any check here.
			IEntity2 toBeReturned = new VoyageLeisureEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty MarineVesselTypeMappingEntity objects.</summary>
	[Serializable()]
	public class MarineVesselTypeMappingEntityFactory : EntityFactoryBase2<MarineVesselTypeMappingEntity>
	{
		/// <summary>CTor</summary>
		public MarineVesselTypeMappingEntityFactory()
			: base("MarineVesselTypeMappingEntity", EntityType.MarineVesselTypeMappingEntity, false) {	}

		/// <summary>Creates a new, empty MarineVesselTypeMappingEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty MarineVesselTypeMappingEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Keep this in step with EntityType.MarineVesselTypeMappingEntity and the name string
			// in the base constructor. Returning another IEntity2 here would still compile.
			IEntity2 toBeReturned = new MarineVesselTypeMappingEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty VESDatabaseAttributeLookupEntity objects.</summary>
	[Serializable()]
	public class VESDatabaseAttributeLookupEntityFactory : EntityFactoryBase2<VESDatabaseAttributeLookupEntity>
	{
		/// <summary>CTor</summary>
		public VESDatabaseAttributeLookupEntityFactory()
			: base("VESDatabaseAttributeLookupEntity", EntityType.VESDatabaseAttributeLookupEntity, false) {	}

		/// <summary>Creates a new, empty VESDatabaseAttributeLookupEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty VESDatabaseAttributeLookupEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The result is typed as IEntity2, so code that needs VESDatabaseAttributeLookupEntity
			// members must cast it.
			IEntity2 toBeReturned = new VESDatabaseAttributeLookupEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty VESDatabaseAuditLogDetailEntity objects.</summary>
	[Serializable()]
	public class VESDatabaseAuditLogDetailEntityFactory : EntityFactoryBase2<VESDatabaseAuditLogDetailEntity>
	{
		/// <summary>CTor</summary>
		public VESDatabaseAuditLogDetailEntityFactory()
			: base("VESDatabaseAuditLogDetailEntity", EntityType.VESDatabaseAuditLogDetailEntity, false) {	}

		/// <summary>Creates a new, empty VESDatabaseAuditLogDetailEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty VESDatabaseAuditLogDetailEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The fields must match VESDatabaseAuditLogDetailEntity. This method does not test
			// that before building the entity.
			IEntity2 toBeReturned = new VESDatabaseAuditLogDetailEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty VESDatabaseDetailEntity objects.</summary>
	[Serializable()]
	public class VESDatabaseDetailEntityFactory : EntityFactoryBase2<VESDatabaseDetailEntity>
	{
		/// <summary>CTor</summary>
		public VESDatabaseDetailEntityFactory()
			: base("VESDatabaseDetailEntity", EntityType.VESDatabaseDetailEntity, false) {	}

		/// <summary>Creates a new, empty VESDatabaseDetailEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty VESDatabaseDetailEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Each call yields a separate VESDatabaseDetailEntity around the given fields, and
			// nothing is cached in the factory.
			IEntity2 toBeReturned = new VESDatabaseDetailEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty POSCargoDischargeLoadDetailEntity objects.</summary>
	[Serializable()]
	public class POSCargoDischargeLoadDetailEntityFactory : EntityFactoryBase2<POSCargoDischargeLoadDetailEntity>
	{
		/// <summary>CTor</summary>
		public POSCargoDischargeLoadDetailEntityFactory()
			: base("POSCargoDischargeLoadDetailEntity", EntityType.POSCargoDischargeLoadDetailEntity, false) {	}

		/// <summary>Creates a new, empty POSCargoDischargeLoadDetailEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty POSCargoDischargeLoadDetailEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The concrete type here, the generic argument and
			// EntityType.POSCargoDischargeLoadDetailEntity must all name the same entity. The
			// IEntity2 return type lets a mismatch compile.
			IEntity2 toBeReturned = new POSCargoDischargeLoadDetailEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty POSCharterConsumptionHistoryEntity objects.</summary>
	[Serializable()]
	public class POSCharterConsumptionHistoryEntityFactory : EntityFactoryBase2<POSCharterConsumptionHistoryEntity>
	{
		/// <summary>CTor</summary>
		public POSCharterConsumptionHistoryEntityFactory()
			: base("POSCharterConsumptionHistoryEntity", EntityType.POSCharterConsumptionHistoryEntity, false) {	}

		/// <summary>Creates a new, empty POSCharterConsumptionHistoryEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty POSCharterConsumptionHistoryEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Null or wrongly typed fields are not caught here. They go straight to the
			// POSCharterConsumptionHistoryEntity constructor.
			IEntity2 toBeReturned = new POSCharterConsumptionHistoryEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty POSCorrectionCargoDischargeSetupEntity objects.</summary>
	[Serializable()]
	public class POSCorrectionCargoDischargeSetupEntityFactory : EntityFactoryBase2<POSCorrectionCargoDischargeSetupEntity>
	{
		/// <summary>CTor</summary>
		public POSCorrectionCargoDischargeSetupEntityFactory()
			: base("POSCorrectionCargoDischargeSetupEntity", EntityType.POSCorrectionCargoDischargeSetupEntity, false) {	}

		/// <summary>Creates a new, empty POSCorrectionCargoDischargeSetupEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty POSCorrectionCargoDischargeSetupEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Returning the interface keeps the signature the same as the base override. Callers
			// cast to POSCorrectionCargoDischargeSetupEntity when they need its members.
			IEntity2 toBeReturned = new POSCorrectionCargoDischargeSetupEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty POSCorrectionCargoDischargeSetupAttributeEntity objects.</summary>
	[Serializable()]
	public class POSCorrectionCargoDischargeSetupAttributeEntityFactory : EntityFactoryBase2<POSCorrectionCargoDischargeSetupAttributeEntity>
	{
		/// <summary>CTor</summary>
		public POSCorrectionCargoDischargeSetupAttributeEntityFactory()
			: base("POSCorrectionCargoDischargeSetupAttributeEntity", EntityType.POSCorrectionCargoDischargeSetupAttributeEntity, false) {	}

		/// <summary>Creates a new, empty POSCorrectionCargoDischargeSetupAttributeEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty POSCorrectionCargoDischargeSetupAttributeEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields built for another entity would still pass through here unchecked, so callers
			// must supply fields made for POSCorrectionCargoDischargeSetupAttributeEntity.
			IEntity2 toBeReturned = new POSCorrectionCargoDischargeSetupAttributeEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty POSDigitalNoonVerificationResponseEntity objects.</summary>
	[Serializable()]
	public class POSDigitalNoonVerificationResponseEntityFactory : EntityFactoryBase2<POSDigitalNoonVerificationResponseEntity>
	{
		/// <summary>CTor</summary>
		public POSDigitalNoonVerificationResponseEntityFactory()
			: base("POSDigitalNoonVerificationResponseEntity", EntityType.POSDigitalNoonVerificationResponseEntity, false) {	}

		/// <summary>Creates a new, empty POSDigitalNoonVerificationResponseEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty POSDigitalNoonVerificationResponseEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Keep this type aligned with EntityType.POSDigitalNoonVerificationResponseEntity in
			// the base constructor. The compiler does not link the two.
			IEntity2 toBeReturned = new POSDigitalNoonVerificationResponseEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty POSEventFuelCorrectionAttributeEntity objects.</summary>
	[Serializable()]
	public class POSEventFuelCorrectionAttributeEntityFactory : EntityFactoryBase2<POSEventFuelCorrectionAttributeEntity>
	{
		/// <summary>CTor</summary>
		public POSEventFuelCorrectionAttributeEntityFactory()
			: base("POSEventFuelCorrectionAttributeEntity", EntityType.POSEventFuelCorrectionAttributeEntity, false) {	}

		/// <summary>Creates a new, empty POSEventFuelCorrectionAttributeEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty POSEventFuelCorrectionAttributeEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Every call builds a fresh POSEventFuelCorrectionAttributeEntity, and the factory
			// keeps no reference to it.
			IEntity2 toBeReturned = new POSEventFuelCorrectionAttributeEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty POSEventFuelCorrectionDataEntity objects.</summary>
	[Serializable()]
	public class POSEventFuelCorrectionDataEntityFactory : EntityFactoryBase2<POSEventFuelCorrectionDataEntity>
	{
		/// <summary>CTor</summary>
		public POSEventFuelCorrectionDataEntityFactory()
			: base("POSEventFuelCorrectionDataEntity", EntityType.POSEventFuelCorrectionDataEntity, false) {	}

		/// <summary>Creates a new, empty POSEventFuelCorrectionDataEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty POSEventFuelCorrectionDataEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The argument goes on as it comes. Any null or type check belongs to the
			// POSEventFuelCorrectionDataEntity constructor, not to this method.
			IEntity2 toBeReturned = new POSEventFuelCorrectionDataEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty PosPortDailyPositionActivityEntity objects.</summary>
	[Serializable()]
	public class PosPortDailyPositionActivityEntityFactory : EntityFactoryBase2<PosPortDailyPositionActivityEntity>
	{
		/// <summary>CTor</summary>
		public PosPortDailyPositionActivityEntityFactory()
			: base("PosPortDailyPositionActivityEntity", EntityType.PosPortDailyPositionActivityEntity, false) {	}

		/// <summary>Creates a new, empty PosPortDailyPositionActivityEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty PosPortDailyPositionActivityEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The concrete type, the generic argument and
			// EntityType.PosPortDailyPositionActivityEntity name one entity. Change all three
			// together.
			IEntity2 toBeReturned = new PosPortDailyPositionActivityEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty POSPortSTSVesselDetailEntity objects.</summary>
	[Serializable()]
	public class POSPortSTSVesselDetailEntityFactory : EntityFactoryBase2<POSPortSTSVesselDetailEntity>
	{
		/// <summary>CTor</summary>
		public POSPortSTSVesselDetailEntityFactory()
			: base("POSPortSTSVesselDetailEntity", EntityType.POSPortSTSVesselDetailEntity, false) {	}

		/// <summary>Creates a new, empty POSPortSTSVesselDetailEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty POSPortSTSVesselDetailEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The result is returned as IEntity2, so callers that need
			// POSPortSTSVesselDetailEntity members must cast.
			IEntity2 toBeReturned = new POSPortSTSVesselDetailEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty POSSeaBreakAttributeDataEntity objects.</summary>
	[Serializable()]
	public class POSSeaBreakAttributeDataEntityFactory : EntityFactoryBase2<POSSeaBreakAttributeDataEntity>
	{
		/// <summary>CTor</summary>
		public POSSeaBreakAttributeDataEntityFactory()
			: base("POSSeaBreakAttributeDataEntity", EntityType.POSSeaBreakAttributeDataEntity, false) {	}

		/// <summary>Creates a new, empty POSSeaBreakAttributeDataEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty POSSeaBreakAttributeDataEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields meant for another entity are not rejected here. Callers must pass fields made
			// for POSSeaBreakAttributeDataEntity.
			IEntity2 toBeReturned = new POSSeaBreakAttributeDataEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty POSSeaPassageExtraInfoEntity objects.</summary>
	[Serializable()]
	public class POSSeaPassageExtraInfoEntityFactory : EntityFactoryBase2<POSSeaPassageExtraInfoEntity>
	{
		/// <summary>CTor</summary>
		public POSSeaPassageExtraInfoEntityFactory()
			: base("POSSeaPassageExtraInfoEntity", EntityType.POSSeaPassageExtraInfoEntity, false) {	}

		/// <summary>Creates a new, empty POSSeaPassageExtraInfoEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty POSSeaPassageExtraInfoEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// A new POSSeaPassageExtraInfoEntity is built per call, and two calls never return the
			// same object.
			IEntity2 toBeReturned = new POSSeaPassageExtraInfoEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty POSVesselFuelCorrectionTypeMappingEntity objects.</summary>
	[Serializable()]
	public class POSVesselFuelCorrectionTypeMappingEntityFactory : EntityFactoryBase2<POSVesselFuelCorrectionTypeMappingEntity>
	{
		/// <summary>CTor</summary>
		public POSVesselFuelCorrectionTypeMappingEntityFactory()
			: base("POSVesselFuelCorrectionTypeMappingEntity", EntityType.POSVesselFuelCorrectionTypeMappingEntity, false) {	}

		/// <summary>Creates a new, empty POSVesselFuelCorrectionTypeMappingEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty POSVesselFuelCorrectionTypeMappingEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Keep this in step with EntityType.POSVesselFuelCorrectionTypeMappingEntity. Since
			// Create returns IEntity2, building another entity here would still compile.
			IEntity2 toBeReturned = new POSVesselFuelCorrectionTypeMappingEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty POSVesselPrimaryCharterDetailEntity objects.</summary>
	[Serializable()]
	public class POSVesselPrimaryCharterDetailEntityFactory : EntityFactoryBase2<POSVesselPrimaryCharterDetailEntity>
	{
		/// <summary>CTor</summary>
		public POSVesselPrimaryCharterDetailEntityFactory()
			: base("POSVesselPrimaryCharterDetailEntity", EntityType.POSVesselPrimaryCharterDetailEntity, false) {	}

		/// <summary>Creates a new, empty POSVesselPrimaryCharterDetailEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty POSVesselPrimaryCharterDetailEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Null fields are passed on unchecked to the POSVesselPrimaryCharterDetailEntity
			// constructor.
			IEntity2 toBeReturned = new POSVesselPrimaryCharterDetailEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty POSVoyageOrderEntity objects.</summary>
	[Serializable()]
	public class POSVoyageOrderEntityFactory : EntityFactoryBase2<POSVoyageOrderEntity>
	{
		/// <summary>CTor</summary>
		public POSVoyageOrderEntityFactory()
			: base("POSVoyageOrderEntity", EntityType.POSVoyageOrderEntity, false) {	}

		/// <summary>Creates a new, empty POSVoyageOrderEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty POSVoyageOrderEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The interface return type matches the override. Code that needs POSVoyageOrderEntity
			// members has to cast the result.
			IEntity2 toBeReturned = new POSVoyageOrderEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty POSVoyageOrderConsumptionEntity objects.</summary>
	[Serializable()]
	public class POSVoyageOrderConsumptionEntityFactory : EntityFactoryBase2<POSVoyageOrderConsumptionEntity>
	{
		/// <summary>CTor</summary>
		public POSVoyageOrderConsumptionEntityFactory()
			: base("POSVoyageOrderConsumptionEntity", EntityType.POSVoyageOrderConsumptionEntity, false) {	}

		/// <summary>Creates a new, empty POSVoyageOrderConsumptionEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty POSVoyageOrderConsumptionEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The type here must match the generic argument and
			// EntityType.POSVoyageOrderConsumptionEntity. Only the generic argument is tied to it
			// by the compiler.
			IEntity2 toBeReturned = new POSVoyageOrderConsumptionEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty WeeklyMinuteEntity objects.</summary>
	[Serializable()]
	public class WeeklyMinuteEntityFactory : EntityFactoryBase2<WeeklyMinuteEntity>
	{
		/// <summary>CTor</summary>
		public WeeklyMinuteEntityFactory()
			: base("WeeklyMinuteEntity", EntityType.WeeklyMinuteEntity, false) {	}

		/// <summary>Creates a new, empty WeeklyMinuteEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty WeeklyMinuteEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Each call builds a separate WeeklyMinuteEntity, and nothing is kept in the factory
			// between calls.
			IEntity2 toBeReturned = new WeeklyMinuteEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty WeeklyMinuteAuditEventLogEntity objects.</summary>
	[Serializable()]
	public class WeeklyMinuteAuditEventLogEntityFactory : EntityFactoryBase2<WeeklyMinuteAuditEventLogEntity>
	{
		/// <summary>CTor</summary>
		public WeeklyMinuteAuditEventLogEntityFactory()
			: base("WeeklyMinuteAuditEventLogEntity", EntityType.WeeklyMinuteAuditEventLogEntity, false) {	}

		/// <summary>Creates a new, empty WeeklyMinuteAuditEventLogEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty WeeklyMinuteAuditEventLogEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields are handed over without a check here. Callers must pass fields made for
			// WeeklyMinuteAuditEventLogEntity.
			IEntity2 toBeReturned = new WeeklyMinuteAuditEventLogEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty WeeklyMinuteAuditEventTypeEntity objects.</summary>
	[Serializable()]
	public class WeeklyMinuteAuditEventTypeEntityFactory : EntityFactoryBase2<WeeklyMinuteAuditEventTypeEntity>
	{
		/// <summary>CTor</summary>
		public WeeklyMinuteAuditEventTypeEntityFactory()
			: base("WeeklyMinuteAuditEventTypeEntity", EntityType.WeeklyMinuteAuditEventTypeEntity, false) {	}

		/// <summary>Creates a new, empty WeeklyMinuteAuditEventTypeEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty WeeklyMinuteAuditEventTypeEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Keep this type aligned with EntityType.WeeklyMinuteAuditEventTypeEntity and the name
			// string in the base constructor.
			IEntity2 toBeReturned = new WeeklyMinuteAuditEventTypeEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty CrewPersonalDetailsTempEntity objects.</summary>
	[Serializable()]
	public class CrewPersonalDetailsTempEntityFactory : EntityFactoryBase2<CrewPersonalDetailsTempEntity>
	{
		/// <summary>CTor</summary>
		public CrewPersonalDetailsTempEntityFactory()
			: base("CrewPersonalDetailsTempEntity", EntityType.CrewPersonalDetailsTempEntity, false) {	}

		/// <summary>Creates a new, empty CrewPersonalDetailsTempEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty CrewPersonalDetailsTempEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The result is typed as IEntity2, so callers cast to CrewPersonalDetailsTempEntity
			// for its members.
			IEntity2 toBeReturned = new CrewPersonalDetailsTempEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty WkrRankDefaultHourEntity objects.</summary>
	[Serializable()]
	public class WkrRankDefaultHourEntityFactory : EntityFactoryBase2<WkrRankDefaultHourEntity>
	{
		/// <summary>CTor</summary>
		public WkrRankDefaultHourEntityFactory()
			: base("WkrRankDefaultHourEntity", EntityType.WkrRankDefaultHourEntity, false) {	}

		/// <summary>Creates a new, empty WkrRankDefaultHourEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty WkrRankDefaultHourEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// A null or mismatched fields object is not caught here. It reaches the
			// WkrRankDefaultHourEntity constructor as is.
			IEntity2 toBeReturned = new WkrRankDefaultHourEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty WorkAndRestErrorsEntity objects.</summary>
	[Serializable()]
	public class WorkAndRestErrorsEntityFactory : EntityFactoryBase2<WorkAndRestErrorsEntity>
	{
		/// <summary>CTor</summary>
		public WorkAndRestErrorsEntityFactory()
			: base("WorkAndRestErrorsEntity", EntityType.WorkAndRestErrorsEntity, false) {	}

		/// <summary>Creates a new, empty WorkAndRestErrorsEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty WorkAndRestErrorsEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The concrete type, the generic argument and EntityType.WorkAndRestErrorsEntity must
			// name the same entity. The IEntity2 return type lets them drift apart without a
			// compile error.
			IEntity2 toBeReturned = new WorkAndRestErrorsEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty WorkAndRestErrorTypeEntity objects.</summary>
	[Serializable()]
	public class WorkAndRestErrorTypeEntityFactory : EntityFactoryBase2<WorkAndRestErrorTypeEntity>
	{
		/// <summary>CTor</summary>
		public WorkAndRestErrorTypeEntityFactory()
			: base("WorkAndRestErrorTypeEntity", EntityType.WorkAndRestErrorTypeEntity, false) {	}

		/// <summary>Creates a new, empty WorkAndRestErrorTypeEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty WorkAndRestErrorTypeEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Every call returns a new WorkAndRestErrorTypeEntity built around the given fields.
			IEntity2 toBeReturned = new WorkAndRestErrorTypeEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty WorkAndRestMasterListEntity objects.</summary>
	[Serializable()]
	public class WorkAndRestMasterListEntityFactory : EntityFactoryBase2<WorkAndRestMasterListEntity>
	{
		/// <summary>CTor</summary>
		public WorkAndRestMasterListEntityFactory()
			: base("WorkAndRestMasterListEntity", EntityType.WorkAndRestMasterListEntity, false) {	}

		/// <summary>Creates a new, empty WorkAndRestMasterListEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty WorkAndRestMasterListEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields go through unchanged, so callers must pass fields made for
			// WorkAndRestMasterListEntity.
			IEntity2 toBeReturned = new WorkAndRestMasterListEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty WorkAndRestRegimeDatesEntity objects.</summary>
	[Serializable()]
	public class WorkAndRestRegimeDatesEntityFactory : EntityFactoryBase2<WorkAndRestRegimeDatesEntity>
	{
		/// <summary>CTor</summary>
		public WorkAndRestRegimeDatesEntityFactory()
			: base("WorkAndRestRegimeDatesEntity", EntityType.WorkAndRestRegimeDatesEntity, false) {	}

		/// <summary>Creates a new, empty WorkAndRestRegimeDatesEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty WorkAndRestRegimeDatesEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Keep this in step with EntityType.WorkAndRestRegimeDatesEntity. Swapping only this
			// line would still compile.
			IEntity2 toBeReturned = new WorkAndRestRegimeDatesEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty WorkAndRestRegimesEntity objects.</summary>
	[Serializable()]
	public class WorkAndRestRegimesEntityFactory : EntityFactoryBase2<WorkAndRestRegimesEntity>
	{
		/// <summary>CTor</summary>
		public WorkAndRestRegimesEntityFactory()
			: base("WorkAndRestRegimesEntity", EntityType.WorkAndRestRegimesEntity, false) {	}

		/// <summary>Creates a new, empty WorkAndRestRegimesEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty WorkAndRestRegimesEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The interface type matches the override. Callers cast to WorkAndRestRegimesEntity
			// when they need its members.
			IEntity2 toBeReturned = new WorkAndRestRegimesEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty WorkAndRestTransactionsEntity objects.</summary>
	[Serializable()]
	public class WorkAndRestTransactionsEntityFactory : EntityFactoryBase2<WorkAndRestTransactionsEntity>
	{
		/// <summary>CTor</summary>
		public WorkAndRestTransactionsEntityFactory()
			: base("WorkAndRestTransactionsEntity", EntityType.WorkAndRestTransactionsEntity, false) {	}

		/// <summary>Creates a new, empty WorkAndRestTransactionsEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty WorkAndRestTransactionsEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Null fields are not checked here. The WorkAndRestTransactionsEntity constructor
			// receives them as they are.
			IEntity2 toBeReturned = new WorkAndRestTransactionsEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty WorkAndRestTransactionsCommentEntity objects.</summary>
	[Serializable()]
	public class WorkAndRestTransactionsCommentEntityFactory : EntityFactoryBase2<WorkAndRestTransactionsCommentEntity>
	{
		/// <summary>CTor</summary>
		public WorkAndRestTransactionsCommentEntityFactory()
			: base("WorkAndRestTransactionsCommentEntity", EntityType.WorkAndRestTransactionsCommentEntity, false) {	}

		/// <summary>Creates a new, empty WorkAndRestTransactionsCommentEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty WorkAndRestTransactionsCommentEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Each call yields a separate WorkAndRestTransactionsCommentEntity, and the factory
			// holds no reference to it.
			IEntity2 toBeReturned = new WorkAndRestTransactionsCommentEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty WorkFlowActivityEntity objects.</summary>
	[Serializable()]
	public class WorkFlowActivityEntityFactory : EntityFactoryBase2<WorkFlowActivityEntity>
	{
		/// <summary>CTor</summary>
		public WorkFlowActivityEntityFactory()
			: base("WorkFlowActivityEntity", EntityType.WorkFlowActivityEntity, false) {	}

		/// <summary>Creates a new, empty WorkFlowActivityEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty WorkFlowActivityEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The type built here must match the generic argument and
			// EntityType.WorkFlowActivityEntity. Change them together.
			IEntity2 toBeReturned = new WorkFlowActivityEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty WorkflowAttributeLookupEntity objects.</summary>
	[Serializable()]
	public class WorkflowAttributeLookupEntityFactory : EntityFactoryBase2<WorkflowAttributeLookupEntity>
	{
		/// <summary>CTor</summary>
		public WorkflowAttributeLookupEntityFactory()
			: base("WorkflowAttributeLookupEntity", EntityType.WorkflowAttributeLookupEntity, false) {	}

		/// <summary>Creates a new, empty WorkflowAttributeLookupEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty WorkflowAttributeLookupEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// Fields meant for another entity pass through unchecked, so callers must supply
			// fields made for WorkflowAttributeLookupEntity.
			IEntity2 toBeReturned = new WorkflowAttributeLookupEntity(fields);
			return toBeReturned;
		}

	}
	/// <summary>Factory to create new, empty WorkFlowDetailEntity objects.</summary>
	[Serializable()]
	public class WorkFlowDetailEntityFactory : EntityFactoryBase2<WorkFlowDetailEntity>
	{
		/// <summary>CTor</summary>
		public WorkFlowDetailEntityFactory()
			: base("WorkFlowDetailEntity", EntityType.WorkFlowDetailEntity, false) {	}

		/// <summary>Creates a new, empty WorkFlowDetailEntity object</summary>
		/// <param name="fields">Set of fields which is set to read-only.</param>
		/// <returns>A new, empty WorkFlowDetailEntity object with the specified fields object assigned as the Fields property value.</returns>
		public override IEntity2 Create(IEntityFields2 fields)
		{
			// The result is returned as IEntity2. Code that needs WorkFlowDetailEntity members has
			// to cast it.
			IEntity2 toBeReturned = new WorkFlowDetailEntity(fields);
			return toBeReturned;
		}

	}
}
