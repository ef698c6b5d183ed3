using System;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Entity Factory for PRLPeriodEntity. </summary>
	[Serializable()]
	public class PRLPeriodEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodEntity>
	{ 
		/// <summary>CTor</summary>
		public PRLPeriodEntityFactory()
			: base("PRLPeriodEntity", EntityType.PRLPeriodEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PRLPeriodEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PRLPeriodEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PRLPeriodEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// A new PRLPeriodEntity is built on every call around the fields passed in, so two
			// calls never share an instance. This method adds no null or shape check on fields of
			// its own.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodEntity(fields);
			// The declared type is IEntity2, but the object is always a PRLPeriodEntity. That type
			// must match the name string and EntityType.PRLPeriodEntity given to the base
			// constructor, so change all three together.
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PrlPeriodAccumulatorEntity. </summary>
	[Serializable()]
	public class PrlPeriodAccumulatorEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodAccumulatorEntity>
	{ 
		/// <summary>CTor</summary>
		public PrlPeriodAccumulatorEntityFactory()
			: base("PrlPeriodAccumulatorEntity", EntityType.PrlPeriodAccumulatorEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PrlPeriodAccumulatorEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PrlPeriodAccumulatorEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PrlPeriodAccumulatorEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Each call builds a separate PrlPeriodAccumulatorEntity from the given fields, with
			// no caching. The type here must stay in step with
			// EntityType.PrlPeriodAccumulatorEntity in the constructor above.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodAccumulatorEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PRLPeriodCrewAllowanceDayEntity. </summary>
	[Serializable()]
	public class PRLPeriodCrewAllowanceDayEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodCrewAllowanceDayEntity>
	{ 
		/// <summary>CTor</summary>
		public PRLPeriodCrewAllowanceDayEntityFactory()
			: base("PRLPeriodCrewAllowanceDayEntity", EntityType.PRLPeriodCrewAllowanceDayEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PRLPeriodCrewAllowanceDayEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PRLPeriodCrewAllowanceDayEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PRLPeriodCrewAllowanceDayEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// A new PRLPeriodCrewAllowanceDayEntity is made per call around fields, which is
			// passed on unchecked. This type, the name string and
			// EntityType.PRLPeriodCrewAllowanceDayEntity must name the same entity.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodCrewAllowanceDayEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PRLPeriodCrewAllowanceDetailEntity. </summary>
	[Serializable()]
	public class PRLPeriodCrewAllowanceDetailEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodCrewAllowanceDetailEntity>
	{ 
		/// <summary>CTor</summary>
		public PRLPeriodCrewAllowanceDetailEntityFactory()
			: base("PRLPeriodCrewAllowanceDetailEntity", EntityType.PRLPeriodCrewAllowanceDetailEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PRLPeriodCrewAllowanceDetailEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PRLPeriodCrewAllowanceDetailEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PRLPeriodCrewAllowanceDetailEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Each call returns a fresh PRLPeriodCrewAllowanceDetailEntity. Keep this type matched
			// to the factory's name string and EntityType.PRLPeriodCrewAllowanceDetailEntity when
			// renaming.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodCrewAllowanceDetailEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PRLPeriodCrewAllowancePayscaleEntity. </summary>
	[Serializable()]
	public class PRLPeriodCrewAllowancePayscaleEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodCrewAllowancePayscaleEntity>
	{ 
		/// <summary>CTor</summary>
		public PRLPeriodCrewAllowancePayscaleEntityFactory()
			: base("PRLPeriodCrewAllowancePayscaleEntity", EntityType.PRLPeriodCrewAllowancePayscaleEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PRLPeriodCrewAllowancePayscaleEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PRLPeriodCrewAllowancePayscaleEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PRLPeriodCrewAllowancePayscaleEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// A new PRLPeriodCrewAllowancePayscaleEntity is built per call. No instance is reused,
			// and this method adds no null check on fields.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodCrewAllowancePayscaleEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PrlPeriodExtraCrewInputEntity. </summary>
	[Serializable()]
	public class PrlPeriodExtraCrewInputEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodExtraCrewInputEntity>
	{ 
		/// <summary>CTor</summary>
		public PrlPeriodExtraCrewInputEntityFactory()
			: base("PrlPeriodExtraCrewInputEntity", EntityType.PrlPeriodExtraCrewInputEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PrlPeriodExtraCrewInputEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PrlPeriodExtraCrewInputEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PrlPeriodExtraCrewInputEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Each call creates a distinct PrlPeriodExtraCrewInputEntity. The type must agree with
			// EntityType.PrlPeriodExtraCrewInputEntity passed to the base constructor.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodExtraCrewInputEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PrlPeriodExtraCrewTranHeaderEntity. </summary>
	[Serializable()]
	public class PrlPeriodExtraCrewTranHeaderEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodExtraCrewTranHeaderEntity>
	{ 
		/// <summary>CTor</summary>
		public PrlPeriodExtraCrewTranHeaderEntityFactory()
			: base("PrlPeriodExtraCrewTranHeaderEntity", EntityType.PrlPeriodExtraCrewTranHeaderEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PrlPeriodExtraCrewTranHeaderEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PrlPeriodExtraCrewTranHeaderEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PrlPeriodExtraCrewTranHeaderEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// A fresh PrlPeriodExtraCrewTranHeaderEntity is returned on every call, typed as
			// IEntity2. The runtime type always matches this factory's EntityType value.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodExtraCrewTranHeaderEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PRLPeriodHeaderEntity. </summary>
	[Serializable()]
	public class PRLPeriodHeaderEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodHeaderEntity>
	{ 
		/// <summary>CTor</summary>
		public PRLPeriodHeaderEntityFactory()
			: base("PRLPeriodHeaderEntity", EntityType.PRLPeriodHeaderEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PRLPeriodHeaderEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PRLPeriodHeaderEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PRLPeriodHeaderEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Each call builds a new PRLPeriodHeaderEntity from fields. Keep it aligned with the
			// "PRLPeriodHeaderEntity" name and enum member above.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodHeaderEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PrlperiodHeaderAccumulatorEntity. </summary>
	[Serializable()]
	public class PrlperiodHeaderAccumulatorEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlperiodHeaderAccumulatorEntity>
	{ 
		/// <summary>CTor</summary>
		public PrlperiodHeaderAccumulatorEntityFactory()
			: base("PrlperiodHeaderAccumulatorEntity", EntityType.PrlperiodHeaderAccumulatorEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PrlperiodHeaderAccumulatorEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PrlperiodHeaderAccumulatorEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PrlperiodHeaderAccumulatorEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// A new PrlperiodHeaderAccumulatorEntity is made per call. The lower-case "period" in
			// this type, the name string and the enum member must stay spelled alike.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlperiodHeaderAccumulatorEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PRLPeriodInputEntity. </summary>
	[Serializable()]
	public class PRLPeriodInputEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodInputEntity>
	{ 
		/// <summary>CTor</summary>
		public PRLPeriodInputEntityFactory()
			: base("PRLPeriodInputEntity", EntityType.PRLPeriodInputEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PRLPeriodInputEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PRLPeriodInputEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PRLPeriodInputEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Each call returns a separate PRLPeriodInputEntity around the given fields, which
			// this method passes on without checking.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodInputEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PrlPeriodInvalidAllotmentEntity. </summary>
	[Serializable()]
	public class PrlPeriodInvalidAllotmentEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodInvalidAllotmentEntity>
	{ 
		/// <summary>CTor</summary>
		public PrlPeriodInvalidAllotmentEntityFactory()
			: base("PrlPeriodInvalidAllotmentEntity", EntityType.PrlPeriodInvalidAllotmentEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PrlPeriodInvalidAllotmentEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PrlPeriodInvalidAllotmentEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PrlPeriodInvalidAllotmentEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// A fresh PrlPeriodInvalidAllotmentEntity is built per call. The type must match
			// EntityType.PrlPeriodInvalidAllotmentEntity set in the constructor.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodInvalidAllotmentEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PRLPeriodStageEntity. </summary>
	[Serializable()]
	public class PRLPeriodStageEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodStageEntity>
	{ 
		/// <summary>CTor</summary>
		public PRLPeriodStageEntityFactory()
			: base("PRLPeriodStageEntity", EntityType.PRLPeriodStageEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PRLPeriodStageEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PRLPeriodStageEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PRLPeriodStageEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Each call creates a new PRLPeriodStageEntity, so no instance is shared between
			// calls.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodStageEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PrlPeriodTimeSheetEntity. </summary>
	[Serializable()]
	public class PrlPeriodTimeSheetEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodTimeSheetEntity>
	{ 
		/// <summary>CTor</summary>
		public PrlPeriodTimeSheetEntityFactory()
			: base("PrlPeriodTimeSheetEntity", EntityType.PrlPeriodTimeSheetEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PrlPeriodTimeSheetEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PrlPeriodTimeSheetEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PrlPeriodTimeSheetEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// A new PrlPeriodTimeSheetEntity is returned per call. Its casing differs from
			// PrlPeriodTimeSheetPayscaleEntity's sibling
			// PrlPeriodTimesheetPayscaleVesselMapEntity, so match names exactly.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodTimeSheetEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PrlPeriodTimeSheetPayscaleEntity. </summary>
	[Serializable()]
	public class PrlPeriodTimeSheetPayscaleEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodTimeSheetPayscaleEntity>
	{ 
		/// <summary>CTor</summary>
		public PrlPeriodTimeSheetPayscaleEntityFactory()
			: base("PrlPeriodTimeSheetPayscaleEntity", EntityType.PrlPeriodTimeSheetPayscaleEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PrlPeriodTimeSheetPayscaleEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PrlPeriodTimeSheetPayscaleEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PrlPeriodTimeSheetPayscaleEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Each call builds a distinct PrlPeriodTimeSheetPayscaleEntity, which must agree with
			// this factory's enum member.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodTimeSheetPayscaleEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PrlPeriodTimesheetPayscaleVesselMapEntity. </summary>
	[Serializable()]
	public class PrlPeriodTimesheetPayscaleVesselMapEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodTimesheetPayscaleVesselMapEntity>
	{ 
		/// <summary>CTor</summary>
		public PrlPeriodTimesheetPayscaleVesselMapEntityFactory()
			: base("PrlPeriodTimesheetPayscaleVesselMapEntity", EntityType.PrlPeriodTimesheetPayscaleVesselMapEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PrlPeriodTimesheetPayscaleVesselMapEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PrlPeriodTimesheetPayscaleVesselMapEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PrlPeriodTimesheetPayscaleVesselMapEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// A fresh PrlPeriodTimesheetPayscaleVesselMapEntity is made per call. Note the
			// lower-case "sheet", which must match the name string and enum member.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPeriodTimesheetPayscaleVesselMapEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PRLPeriodTran2Entity. </summary>
	[Serializable()]
	public class PRLPeriodTran2EntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodTran2Entity>
	{ 
		/// <summary>CTor</summary>
		public PRLPeriodTran2EntityFactory()
			: base("PRLPeriodTran2Entity", EntityType.PRLPeriodTran2Entity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PRLPeriodTran2Entity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PRLPeriodTran2Entity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PRLPeriodTran2Entity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Each call returns a new PRLPeriodTran2Entity around the given fields, with no
			// caching.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodTran2Entity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PRLPeriodTranAllotmentMappingEntity. </summary>
	[Serializable()]
	public class PRLPeriodTranAllotmentMappingEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodTranAllotmentMappingEntity>
	{ 
		/// <summary>CTor</summary>
		public PRLPeriodTranAllotmentMappingEntityFactory()
			: base("PRLPeriodTranAllotmentMappingEntity", EntityType.PRLPeriodTranAllotmentMappingEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PRLPeriodTranAllotmentMappingEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PRLPeriodTranAllotmentMappingEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PRLPeriodTranAllotmentMappingEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// A new PRLPeriodTranAllotmentMappingEntity is built per call. Its type must match
			// EntityType.PRLPeriodTranAllotmentMappingEntity above.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodTranAllotmentMappingEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PRLPeriodTranHeaderEntity. </summary>
	[Serializable()]
	public class PRLPeriodTranHeaderEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodTranHeaderEntity>
	{ 
		/// <summary>CTor</summary>
		public PRLPeriodTranHeaderEntityFactory()
			: base("PRLPeriodTranHeaderEntity", EntityType.PRLPeriodTranHeaderEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PRLPeriodTranHeaderEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PRLPeriodTranHeaderEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PRLPeriodTranHeaderEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Each call creates a separate PRLPeriodTranHeaderEntity, typed as IEntity2 for
			// callers of this override.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPeriodTranHeaderEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PrlPersonalPayEntity. </summary>
	[Serializable()]
	public class PrlPersonalPayEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPersonalPayEntity>
	{ 
		/// <summary>CTor</summary>
		public PrlPersonalPayEntityFactory()
			: base("PrlPersonalPayEntity", EntityType.PrlPersonalPayEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PrlPersonalPayEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PrlPersonalPayEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PrlPersonalPayEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// A fresh PrlPersonalPayEntity is returned on every call. This method adds no null
			// check on fields.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlPersonalPayEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PRLPortageTemplateEntity. </summary>
	[Serializable()]
	public class PRLPortageTemplateEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPortageTemplateEntity>
	{ 
		/// <summary>CTor</summary>
		public PRLPortageTemplateEntityFactory()
			: base("PRLPortageTemplateEntity", EntityType.PRLPortageTemplateEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PRLPortageTemplateEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PRLPortageTemplateEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PRLPortageTemplateEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Each call builds a new PRLPortageTemplateEntity that matches this factory's name
			// string and enum member.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPortageTemplateEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PRLPortageTemplateItemEntity. </summary>
	[Serializable()]
	public class PRLPortageTemplateItemEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPortageTemplateItemEntity>
	{ 
		/// <summary>CTor</summary>
		public PRLPortageTemplateItemEntityFactory()
			: base("PRLPortageTemplateItemEntity", EntityType.PRLPortageTemplateItemEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PRLPortageTemplateItemEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PRLPortageTemplateItemEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PRLPortageTemplateItemEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// A new PRLPortageTemplateItemEntity is made per call, so no instance is shared.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLPortageTemplateItemEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PRLScheduleActivitiesDetailEntity. </summary>
	[Serializable()]
	public class PRLScheduleActivitiesDetailEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLScheduleActivitiesDetailEntity>
	{ 
		/// <summary>CTor</summary>
		public PRLScheduleActivitiesDetailEntityFactory()
			: base("PRLScheduleActivitiesDetailEntity", EntityType.PRLScheduleActivitiesDetailEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PRLScheduleActivitiesDetailEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PRLScheduleActivitiesDetailEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PRLScheduleActivitiesDetailEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Each call returns a distinct PRLScheduleActivitiesDetailEntity around the given
			// fields.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLScheduleActivitiesDetailEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PRLScheduleActivitiesTemplateEntity. </summary>
	[Serializable()]
	public class PRLScheduleActivitiesTemplateEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLScheduleActivitiesTemplateEntity>
	{ 
		/// <summary>CTor</summary>
		public PRLScheduleActivitiesTemplateEntityFactory()
			: base("PRLScheduleActivitiesTemplateEntity", EntityType.PRLScheduleActivitiesTemplateEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PRLScheduleActivitiesTemplateEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PRLScheduleActivitiesTemplateEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PRLScheduleActivitiesTemplateEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// A fresh PRLScheduleActivitiesTemplateEntity is built per call. Keep it aligned with
			// EntityType.PRLScheduleActivitiesTemplateEntity.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLScheduleActivitiesTemplateEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PrlSeniorityRateEntity. </summary>
	[Serializable()]
	public class PrlSeniorityRateEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlSeniorityRateEntity>
	{ 
		/// <summary>CTor</summary>
		public PrlSeniorityRateEntityFactory()
			: base("PrlSeniorityRateEntity", EntityType.PrlSeniorityRateEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PrlSeniorityRateEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PrlSeniorityRateEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PrlSeniorityRateEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Each call creates a new PrlSeniorityRateEntity, with no caching or reuse.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlSeniorityRateEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PrlTransactionCommentEntity. </summary>
	[Serializable()]
	public class PrlTransactionCommentEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlTransactionCommentEntity>
	{ 
		/// <summary>CTor</summary>
		public PrlTransactionCommentEntityFactory()
			: base("PrlTransactionCommentEntity", EntityType.PrlTransactionCommentEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PrlTransactionCommentEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PrlTransactionCommentEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PrlTransactionCommentEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// A new PrlTransactionCommentEntity is returned per call, typed as IEntity2.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrlTransactionCommentEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PrltravelPayCalculationEntity. </summary>
	[Serializable()]
	public class PrltravelPayCalculationEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrltravelPayCalculationEntity>
	{ 
		/// <summary>CTor</summary>
		public PrltravelPayCalculationEntityFactory()
			: base("PrltravelPayCalculationEntity", EntityType.PrltravelPayCalculationEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PrltravelPayCalculationEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PrltravelPayCalculationEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PrltravelPayCalculationEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Each call builds a separate PrltravelPayCalculationEntity. The lower-case "travel"
			// must match the name string and enum member exactly.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PrltravelPayCalculationEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PRLUnionFeeEntity. </summary>
	[Serializable()]
	public class PRLUnionFeeEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLUnionFeeEntity>
	{ 
		/// <summary>CTor</summary>
		public PRLUnionFeeEntityFactory()
			: base("PRLUnionFeeEntity", EntityType.PRLUnionFeeEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PRLUnionFeeEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PRLUnionFeeEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PRLUnionFeeEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// A fresh PRLUnionFeeEntity is made per call around fields, which this method passes
			// on unchecked.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLUnionFeeEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PRLValidationEntity. </summary>
	[Serializable()]
	public class PRLValidationEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLValidationEntity>
	{ 
		/// <summary>CTor</summary>
		public PRLValidationEntityFactory()
			: base("PRLValidationEntity", EntityType.PRLValidationEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PRLValidationEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PRLValidationEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PRLValidationEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Each call returns a new PRLValidationEntity, which matches this factory's EntityType
			// value.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLValidationEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PRLValidationsClientMappingEntity. </summary>
	[Serializable()]
	public class PRLValidationsClientMappingEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLValidationsClientMappingEntity>
	{ 
		/// <summary>CTor</summary>
		public PRLValidationsClientMappingEntityFactory()
			: base("PRLValidationsClientMappingEntity", EntityType.PRLValidationsClientMappingEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PRLValidationsClientMappingEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PRLValidationsClientMappingEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PRLValidationsClientMappingEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// A new PRLValidationsClientMappingEntity is built per call. Keep the plural
			// "Validations" identical across type, string and enum member.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PRLValidationsClientMappingEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for DangerousGoodsLookupEntity. </summary>
	[Serializable()]
	public class DangerousGoodsLookupEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.DangerousGoodsLookupEntity>
	{ 
		/// <summary>CTor</summary>
		public DangerousGoodsLookupEntityFactory()
			: base("DangerousGoodsLookupEntity", EntityType.DangerousGoodsLookupEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type DangerousGoodsLookupEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to DangerousGoodsLookupEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new DangerousGoodsLookupEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Each call creates a distinct DangerousGoodsLookupEntity from the given fields.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.DangerousGoodsLookupEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for GoodsReceiptFeedbackEntity. </summary>
	[Serializable()]
	public class GoodsReceiptFeedbackEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.GoodsReceiptFeedbackEntity>
	{ 
		/// <summary>CTor</summary>
		public GoodsReceiptFeedbackEntityFactory()
			: base("GoodsReceiptFeedbackEntity", EntityType.GoodsReceiptFeedbackEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type GoodsReceiptFeedbackEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to GoodsReceiptFeedbackEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new GoodsReceiptFeedbackEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// A fresh GoodsReceiptFeedbackEntity is returned on every call, with no instance
			// reused.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.GoodsReceiptFeedbackEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for HierarchyExplorerMappingEntity. </summary>
	[Serializable()]
	public class HierarchyExplorerMappingEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.HierarchyExplorerMappingEntity>
	{ 
		/// <summary>CTor</summary>
		public HierarchyExplorerMappingEntityFactory()
			: base("HierarchyExplorerMappingEntity", EntityType.HierarchyExplorerMappingEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type HierarchyExplorerMappingEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to HierarchyExplorerMappingEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new HierarchyExplorerMappingEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Each call builds a new HierarchyExplorerMappingEntity that matches
			// EntityType.HierarchyExplorerMappingEntity above.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.HierarchyExplorerMappingEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for InventoryLocationGroupEntity. </summary>
	[Serializable()]
	public class InventoryLocationGroupEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.InventoryLocationGroupEntity>
	{ 
		/// <summary>CTor</summary>
		public InventoryLocationGroupEntityFactory()
			: base("InventoryLocationGroupEntity", EntityType.InventoryLocationGroupEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type InventoryLocationGroupEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to InventoryLocationGroupEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new InventoryLocationGroupEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// A new InventoryLocationGroupEntity is made per call, typed as IEntity2.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.InventoryLocationGroupEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for MakerRelationEntity. </summary>
	[Serializable()]
	public class MakerRelationEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MakerRelationEntity>
	{ 
		/// <summary>CTor</summary>
		public MakerRelationEntityFactory()
			: base("MakerRelationEntity", EntityType.MakerRelationEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type MakerRelationEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to MakerRelationEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new MakerRelationEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Each call returns a separate MakerRelationEntity around the given fields.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.MakerRelationEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for MarineCorrectiveActionDetailEntity. </summary>
	[Serializable()]
	public class MarineCorrectiveActionDetailEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineCorrectiveActionDetailEntity>
	{ 
		/// <summary>CTor</summary>
		public MarineCorrectiveActionDetailEntityFactory()
			: base("MarineCorrectiveActionDetailEntity", EntityType.MarineCorrectiveActionDetailEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type MarineCorrectiveActionDetailEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to MarineCorrectiveActionDetailEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new MarineCorrectiveActionDetailEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// A fresh MarineCorrectiveActionDetailEntity is built per call. Its type must agree
			// with this factory's name string.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.MarineCorrectiveActionDetailEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for MastRankEntity. </summary>
	[Serializable()]
	public class MastRankEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.MastRankEntity>
	{ 
		/// <summary>CTor</summary>
		public MastRankEntityFactory()
			: base("MastRankEntity", EntityType.MastRankEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type MastRankEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to MastRankEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new MastRankEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Each call creates a new MastRankEntity. The name is used as it stands in the type,
			// the string and the enum member.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.MastRankEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for OrderReceiptFeedbackRatingEntity. </summary>
	[Serializable()]
	public class OrderReceiptFeedbackRatingEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderReceiptFeedbackRatingEntity>
	{ 
		/// <summary>CTor</summary>
		public OrderReceiptFeedbackRatingEntityFactory()
			: base("OrderReceiptFeedbackRatingEntity", EntityType.OrderReceiptFeedbackRatingEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type OrderReceiptFeedbackRatingEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to OrderReceiptFeedbackRatingEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new OrderReceiptFeedbackRatingEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// A new OrderReceiptFeedbackRatingEntity is returned per call, with no caching.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.OrderReceiptFeedbackRatingEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PpmAlternativePartNumberEntity. </summary>
	[Serializable()]
	public class PpmAlternativePartNumberEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmAlternativePartNumberEntity>
	{ 
		/// <summary>CTor</summary>
		public PpmAlternativePartNumberEntityFactory()
			: base("PpmAlternativePartNumberEntity", EntityType.PpmAlternativePartNumberEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PpmAlternativePartNumberEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PpmAlternativePartNumberEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PpmAlternativePartNumberEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Each call builds a distinct PpmAlternativePartNumberEntity from fields, which is
			// passed on without checking.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmAlternativePartNumberEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PPMAssociatedJobEntity. </summary>
	[Serializable()]
	public class PPMAssociatedJobEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMAssociatedJobEntity>
	{ 
		/// <summary>CTor</summary>
		public PPMAssociatedJobEntityFactory()
			: base("PPMAssociatedJobEntity", EntityType.PPMAssociatedJobEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PPMAssociatedJobEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PPMAssociatedJobEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PPMAssociatedJobEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// A fresh PPMAssociatedJobEntity is made per call. The upper-case "PPM" differs from
			// the Ppm-prefixed siblings and must match exactly.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PPMAssociatedJobEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PpmAttributeLookupEntity. </summary>
	[Serializable()]
	public class PpmAttributeLookupEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmAttributeLookupEntity>
	{ 
		/// <summary>CTor</summary>
		public PpmAttributeLookupEntityFactory()
			: base("PpmAttributeLookupEntity", EntityType.PpmAttributeLookupEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PpmAttributeLookupEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PpmAttributeLookupEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PpmAttributeLookupEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// Each call returns a new PpmAttributeLookupEntity that matches
			// EntityType.PpmAttributeLookupEntity.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmAttributeLookupEntity(fields);
			return toReturn;
		}
	}

	/// <summary>
	/// Entity Factory for PpmAuditLogEntity. </summary>
	[Serializable()]
	public class PpmAuditLogEntityFactory : EntityFactoryBase2<EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmAuditLogEntity>
	{ 
		/// <summary>CTor</summary>
		public PpmAuditLogEntityFactory()
			: base("PpmAuditLogEntity", EntityType.PpmAuditLogEntity, false)
		{
		}

		/// <summary>Factory method which produces new IEntity2 objects of the type PpmAuditLogEntity</summary>
		/// <remarks>As it is typed, you can cast the returned object to PpmAuditLogEntity without a cast.</remarks>
		/// <param name="fields">Fields object to assign to the new entity.</param>
		/// <returns>A new PpmAuditLogEntity object.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 Create(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// A new PpmAuditLogEntity is built on every call, so each caller gets its own
			// instance.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 toReturn = new EvraTo.DataServices.ShipSure.DAL.EntityClasses.PpmAuditLogEntity(fields);
			return toReturn;
		}
	}
}
