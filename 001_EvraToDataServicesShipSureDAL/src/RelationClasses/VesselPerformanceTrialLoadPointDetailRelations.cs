/*
 * Describes how a VesselPerformanceTrialLoadPointDetail entity links to its neighbours. It has
 * three one-to-many relations to child rows that carry its LpdId, and one many-to-one relation to
 * the trial that owns it through VptId. Each property getter builds a new EntityRelation,
 * GetAllRelations collects the four, and the static companion class keeps one shared instance of
 * each. Every field pair lists the primary key first, so the child relations start from this
 * entity's LpdId while the trial relation starts from the trial's VptId.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselPerformanceTrialLoadPointDetail. </summary>
	public class VesselPerformanceTrialLoadPointDetailRelations
	{
		/// <summary>CTor</summary>
		public VesselPerformanceTrialLoadPointDetailRelations()
		{
		}

		/// <summary>Gets all relations of the VesselPerformanceTrialLoadPointDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity, whereby relations to subtypes are not included.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Children come first and the parent last: three one-to-many entries followed by the
			// single many-to-one entry. A new list and new relation objects are made on every
			// call.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.VesPerformanceTrialCylinderEntityUsingLpdId);
			toReturn.Add(this.VesselPerformanceTrialEngineParameterDetailEntityUsingLpdId);
			toReturn.Add(this.VesselPerformanceTrialSeaConditionDetailEntityUsingLpdId);
			toReturn.Add(this.VesselPerformanceTrialEntityUsingVptId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns the relation object with for the 'VesPerformanceTrialCylinder' entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesPerformanceTrialCylinderEntityUsingLpdId
		{
			// OneToMany goes with true because this entity is the primary-key end. A load point
			// with LpdId 7 relates to every cylinder row whose LpdId is 7, which may be none.
			get	{ SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesPerformanceTrialCylinders", true);	
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialLoadPointDetailFields.LpdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesPerformanceTrialCylinderFields.LpdId);
				// The true flag sits on this entity's own name, which here is also the primary-key
				// side. In these relation classes the flag follows the entity that owns the class,
				// not the key side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialLoadPointDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceTrialCylinderEntity", false);
				return relation; }
		}

		/// <summary>Returns the relation object with for the 'VesselPerformanceTrialEngineParameterDetail' entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialEngineParameterDetailEntityUsingLpdId
		{
			get	{ SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselPerformanceTrialEngineParameterDetails", true);	
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialLoadPointDetailFields.LpdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialEngineParameterDetailFields.LpdId);
				// This is the reverse of VesselPerformanceTrialLoadPointDetailEntityUsingLpdId in
				// the engine parameter detail relations, with the same LpdId pair in the same
				// order.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialLoadPointDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEngineParameterDetailEntity", false);
				return relation; }
		}

		/// <summary>Returns the relation object with for the 'VesselPerformanceTrialSeaConditionDetail' entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialSeaConditionDetailEntityUsingLpdId
		{
			get	{ SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselPerformanceTrialSeaConditionDetails", true);	
				// Sea condition detail rows join on LpdId as well, so all three child relations
				// use this entity's LpdId as the key field.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialLoadPointDetailFields.LpdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialSeaConditionDetailFields.LpdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialLoadPointDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialSeaConditionDetailEntity", false);
				return relation; }
		}

		/// <summary>Returns the relation object with for the 'VesselPerformanceTrial' entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialEntityUsingVptId
		{
			// This is the only relation here where this entity holds the foreign key, hence
			// ManyToOne with false and the flags reversed in the two lines below.
			get	{ SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselPerformanceTrial", false);	
				// Uses the same VptId pair as
				// VesselPerformanceTrialLoadPointDetailEntityUsingVptId on the trial side, read in
				// the other direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialFields.VptId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialLoadPointDetailFields.VptId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialLoadPointDetailEntity", true);
				return relation; }
		}
		#endregion


		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object to a subType by its entityname. Needed for prefetch path generation</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for every name passed, so this entity offers no subtype relation.
			return null;
		}
		
		
		/// <summary>Gets the inheritance relation. </summary>
		/// <returns>Null if not available</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Also returns null, so callers see no supertype relation for this entity.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselPerformanceTrialLoadPointDetailRelations
	{
		/// <summary>
		/// Each field is built once from its own throwaway instance and then shared by all readers.
		/// The explicit static constructor, though empty, makes that initialization run at the
		/// first access to the class.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesPerformanceTrialCylinderEntityUsingLpdIdStatic = new VesselPerformanceTrialLoadPointDetailRelations().VesPerformanceTrialCylinderEntityUsingLpdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialEngineParameterDetailEntityUsingLpdIdStatic = new VesselPerformanceTrialLoadPointDetailRelations().VesselPerformanceTrialEngineParameterDetailEntityUsingLpdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialSeaConditionDetailEntityUsingLpdIdStatic = new VesselPerformanceTrialLoadPointDetailRelations().VesselPerformanceTrialSeaConditionDetailEntityUsingLpdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialEntityUsingVptIdStatic = new VesselPerformanceTrialLoadPointDetailRelations().VesselPerformanceTrialEntityUsingVptId;

		/// <summary>CTor</summary>
		static StaticVesselPerformanceTrialLoadPointDetailRelations()
		{
		}
	}
}
