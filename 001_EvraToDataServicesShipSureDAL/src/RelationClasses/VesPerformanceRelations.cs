///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.4
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;


using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesPerformance. </summary>
	public partial class VesPerformanceRelations
	{
		/// <summary>CTor</summary>
		public VesPerformanceRelations()
		{
		}

		/// <summary>Gets all relations of the VesPerformanceEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Every call builds a fresh list and fresh relation objects, so callers may change
			// what they get back without touching any other caller.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The first four are 1:n links where this entity holds the primary key VmpId; the rest
			// are m:1 links where this entity holds the foreign key.
			toReturn.Add(this.VesPerformanceAirCoolerEntityUsingVmpId);
			toReturn.Add(this.VesPerformanceCylinderEntityUsingVmpId);
			toReturn.Add(this.VesPerformanceEngineReadingEntityUsingVmpId);
			toReturn.Add(this.VesPerformanceTurboChargerEntityUsingVmpId);
			toReturn.Add(this.WindForceEntityUsingPwfId);
			toReturn.Add(this.PosWaveEntityUsingWavId);
			toReturn.Add(this.SwellHeightEntityUsingSwhId);
			toReturn.Add(this.SwellLengthEntityUsingSwlId);
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselComponentEntityUsingPgrId);
			toReturn.Add(this.VesselDirectionEntityUsingPdrId);
			// The trial attributes lookup appears twice because two different foreign key fields
			// point at the same TalId.
			toReturn.Add(this.VesselPerformanceTrialAttributesLookupEntityUsingTalIdCargoDetail);
			toReturn.Add(this.VesselPerformanceTrialAttributesLookupEntityUsingTalIdUnderwaterCurrent);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between VesPerformanceEntity and VesPerformanceAirCoolerEntity over the 1:n relation they have, using the relation between the fields: VesPerformance.VmpId - VesPerformanceAirCooler.VmpId</summary>
		public virtual IEntityRelation VesPerformanceAirCoolerEntityUsingVmpId
		{
			get
			{
				// The true flag marks this side as the start of the relation, so fetching from
				// here yields a collection mapped as VesPerformanceAirCoolers.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesPerformanceAirCoolers" , true);
				// The primary key field comes first and the foreign key field second; swapping
				// them would invert which side is treated as the owner.
				relation.AddEntityFieldPair(VesPerformanceFields.VmpId, VesPerformanceAirCoolerFields.VmpId);
				// Passing true for the primary key side and false for the foreign key side follows
				// the side that starts the relation; m:1 relations below reverse both flags.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceAirCoolerEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesPerformanceEntity and VesPerformanceCylinderEntity over the 1:n relation they have, using the relation between the fields: VesPerformance.VmpId - VesPerformanceCylinder.VmpId</summary>
		public virtual IEntityRelation VesPerformanceCylinderEntityUsingVmpId
		{
			get
			{
				// Like the air cooler relation, this is keyed on VmpId, so each cylinder row
				// belongs to exactly one performance record.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesPerformanceCylinders" , true);
				relation.AddEntityFieldPair(VesPerformanceFields.VmpId, VesPerformanceCylinderFields.VmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceCylinderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesPerformanceEntity and VesPerformanceEngineReadingEntity over the 1:n relation they have, using the relation between the fields: VesPerformance.VmpId - VesPerformanceEngineReading.VmpId</summary>
		public virtual IEntityRelation VesPerformanceEngineReadingEntityUsingVmpId
		{
			get
			{
				// The name VesPerformanceEngineReadings is the mapped collection name and must
				// match the entity's field for the relation to be found.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesPerformanceEngineReadings" , true);
				relation.AddEntityFieldPair(VesPerformanceFields.VmpId, VesPerformanceEngineReadingFields.VmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEngineReadingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesPerformanceEntity and VesPerformanceTurboChargerEntity over the 1:n relation they have, using the relation between the fields: VesPerformance.VmpId - VesPerformanceTurboCharger.VmpId</summary>
		public virtual IEntityRelation VesPerformanceTurboChargerEntityUsingVmpId
		{
			get
			{
				// The same VmpId link is declared from the other side in
				// VesPerformanceTurboChargerRelations as m:1; both must use the same field pair.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesPerformanceTurboChargers" , true);
				relation.AddEntityFieldPair(VesPerformanceFields.VmpId, VesPerformanceTurboChargerFields.VmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceTurboChargerEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesPerformanceEntity and WindForceEntity over the m:1 relation they have, using the relation between the fields: VesPerformance.PwfId - WindForce.PwfId</summary>
		public virtual IEntityRelation WindForceEntityUsingPwfId
		{
			get
			{
				// False marks that this relation does not start on VesPerformance here, because
				// the related WindForce entity holds the primary key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "WindForce", false);
				// The lookup key is passed first because WindForce owns the primary key and
				// VesPerformance.PwfId is the foreign key.
				relation.AddEntityFieldPair(WindForceFields.PwfId, VesPerformanceFields.PwfId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WindForceEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesPerformanceEntity and PosWaveEntity over the m:1 relation they have, using the relation between the fields: VesPerformance.WavId - PosWave.WavId</summary>
		public virtual IEntityRelation PosWaveEntityUsingWavId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PosWave", false);
				// The wave lookup is joined on WavId, with PosWave on the primary key side.
				relation.AddEntityFieldPair(PosWaveFields.WavId, VesPerformanceFields.WavId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PosWaveEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesPerformanceEntity and SwellHeightEntity over the m:1 relation they have, using the relation between the fields: VesPerformance.SwhId - SwellHeight.SwhId</summary>
		public virtual IEntityRelation SwellHeightEntityUsingSwhId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "SwellHeight", false);
				relation.AddEntityFieldPair(SwellHeightFields.SwhId, VesPerformanceFields.SwhId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SwellHeightEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesPerformanceEntity and SwellLengthEntity over the m:1 relation they have, using the relation between the fields: VesPerformance.SwlId - SwellLength.SwlId</summary>
		public virtual IEntityRelation SwellLengthEntityUsingSwlId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "SwellLength", false);
				relation.AddEntityFieldPair(SwellLengthFields.SwlId, VesPerformanceFields.SwlId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SwellLengthEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesPerformanceEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields: VesPerformance.PtrId - Vesparticular.PtrId</summary>
		public virtual IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vesparticular", false);
				// Vesparticular is also joined from the turbocharger entity through
				// PtrIdMainEngine; here the link goes through this entity's own PtrId.
				relation.AddEntityFieldPair(VesparticularFields.PtrId, VesPerformanceFields.PtrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesPerformanceEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: VesPerformance.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, VesPerformanceFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesPerformanceEntity and VesselComponentEntity over the m:1 relation they have, using the relation between the fields: VesPerformance.PgrId - VesselComponent.PgrId</summary>
		public virtual IEntityRelation VesselComponentEntityUsingPgrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselComponent", false);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, VesPerformanceFields.PgrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesPerformanceEntity and VesselDirectionEntity over the m:1 relation they have, using the relation between the fields: VesPerformance.PdrId - VesselDirection.PdrId</summary>
		public virtual IEntityRelation VesselDirectionEntityUsingPdrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselDirection", false);
				relation.AddEntityFieldPair(VesselDirectionFields.PdrId, VesPerformanceFields.PdrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselDirectionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesPerformanceEntity and VesselPerformanceTrialAttributesLookupEntity over the m:1 relation they have, using the relation between the fields: VesPerformance.TalIdCargoDetail - VesselPerformanceTrialAttributesLookup.TalId</summary>
		public virtual IEntityRelation VesselPerformanceTrialAttributesLookupEntityUsingTalIdCargoDetail
		{
			get
			{
				// The mapped name VesselPerformanceTrialAttributesLookup is used by this relation;
				// the second relation to the same entity needs a different one.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselPerformanceTrialAttributesLookup", false);
				// TalIdCargoDetail is one of two foreign keys into the same lookup, so the field
				// pair alone tells the two relations apart.
				relation.AddEntityFieldPair(VesselPerformanceTrialAttributesLookupFields.TalId, VesPerformanceFields.TalIdCargoDetail);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialAttributesLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesPerformanceEntity and VesselPerformanceTrialAttributesLookupEntity over the m:1 relation they have, using the relation between the fields: VesPerformance.TalIdUnderwaterCurrent - VesselPerformanceTrialAttributesLookup.TalId</summary>
		public virtual IEntityRelation VesselPerformanceTrialAttributesLookupEntityUsingTalIdUnderwaterCurrent
		{
			get
			{
				// The trailing underscore keeps this mapped name distinct from the cargo detail
				// relation to the same entity; the two names must not collide.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselPerformanceTrialAttributesLookup_", false);
				relation.AddEntityFieldPair(VesselPerformanceTrialAttributesLookupFields.TalId, VesPerformanceFields.TalIdUnderwaterCurrent);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialAttributesLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", true);
				return relation;
			}
		}

		#endregion
		
		#region Included code

		#endregion

		#region GetRelationInfoFUNCs

		/// <summary>
		/// No inheritance hierarchy is defined for this entity, so every subtype name yields null.
		/// </summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>
		/// Null means the entity has no supertype, so no supertype join is added.
		/// </summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesPerformanceRelations
	{
		/// <summary>
		/// Each static field is built once when the class initialises and then shared, so code
		/// using these instances must not modify them.
		/// </summary>
		internal static readonly IEntityRelation VesPerformanceAirCoolerEntityUsingVmpIdStatic = new VesPerformanceRelations().VesPerformanceAirCoolerEntityUsingVmpId;
		internal static readonly IEntityRelation VesPerformanceCylinderEntityUsingVmpIdStatic = new VesPerformanceRelations().VesPerformanceCylinderEntityUsingVmpId;
		internal static readonly IEntityRelation VesPerformanceEngineReadingEntityUsingVmpIdStatic = new VesPerformanceRelations().VesPerformanceEngineReadingEntityUsingVmpId;
		internal static readonly IEntityRelation VesPerformanceTurboChargerEntityUsingVmpIdStatic = new VesPerformanceRelations().VesPerformanceTurboChargerEntityUsingVmpId;
		internal static readonly IEntityRelation WindForceEntityUsingPwfIdStatic = new VesPerformanceRelations().WindForceEntityUsingPwfId;
		internal static readonly IEntityRelation PosWaveEntityUsingWavIdStatic = new VesPerformanceRelations().PosWaveEntityUsingWavId;
		internal static readonly IEntityRelation SwellHeightEntityUsingSwhIdStatic = new VesPerformanceRelations().SwellHeightEntityUsingSwhId;
		internal static readonly IEntityRelation SwellLengthEntityUsingSwlIdStatic = new VesPerformanceRelations().SwellLengthEntityUsingSwlId;
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdStatic = new VesPerformanceRelations().VesparticularEntityUsingPtrId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesPerformanceRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselComponentEntityUsingPgrIdStatic = new VesPerformanceRelations().VesselComponentEntityUsingPgrId;
		internal static readonly IEntityRelation VesselDirectionEntityUsingPdrIdStatic = new VesPerformanceRelations().VesselDirectionEntityUsingPdrId;
		internal static readonly IEntityRelation VesselPerformanceTrialAttributesLookupEntityUsingTalIdCargoDetailStatic = new VesPerformanceRelations().VesselPerformanceTrialAttributesLookupEntityUsingTalIdCargoDetail;
		/// <summary>
		/// Names add a Static suffix to the matching property name; the entry for every relation
		/// must be kept in step with the properties above.
		/// </summary>
		internal static readonly IEntityRelation VesselPerformanceTrialAttributesLookupEntityUsingTalIdUnderwaterCurrentStatic = new VesPerformanceRelations().VesselPerformanceTrialAttributesLookupEntityUsingTalIdUnderwaterCurrent;

		/// <summary>CTor</summary>
		static StaticVesPerformanceRelations()
		{
		}
	}
}
