/*
 * Describes how a VesselPerformanceTrialEngineParameterDetail entity links to its four parent
 * entities. Each link is a many-to-one LLBLGen relation in which this entity holds the foreign
 * key. Every property getter builds a new EntityRelation from a primary-key/foreign-key field pair
 * and the inheritance info of both ends, and GetAllRelations gathers all four. The static
 * companion class keeps one shared instance of each. The LpdId and VptId relations are the reverse
 * ends of one-to-many relations declared on the load point detail and trial side, with the same
 * field pairs in the same order.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselPerformanceTrialEngineParameterDetail. </summary>
	public class VesselPerformanceTrialEngineParameterDetailRelations
	{
		/// <summary>CTor</summary>
		public VesselPerformanceTrialEngineParameterDetailRelations()
		{
		}

		/// <summary>Gets all relations of the VesselPerformanceTrialEngineParameterDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity, whereby relations to subtypes are not included.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list is built on every call, holding exactly the four many-to-one relations in
			// the order added below. The properties are virtual and read through this, so a
			// subclass that overrides one also changes what appears in this list.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			toReturn.Add(this.VesselPerformanceTrialEntityUsingVptId);
			toReturn.Add(this.VesselPerformanceTrialAttributesLookupEntityUsingTalIdEngineParameter);
			toReturn.Add(this.VesselPerformanceTrialLoadPointDetailEntityUsingLpdId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns the relation object with for the 'Vesparticular' entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrId
		{
			// Each read constructs a new relation object, so two reads never return the same
			// instance. ManyToOne goes with false because this entity is the foreign-key end
			// rather than the primary-key end.
			get	{ SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vesparticular", false);	
				// The parent's key comes first and this entity's field second: a detail row whose
				// PtrId is 12 relates to the Vesparticular row whose PtrId is 12.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialEngineParameterDetailFields.PtrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				// The true flag goes with this entity's own name and false with the related one,
				// and every getter in this class keeps that pattern. When copying a getter, swap
				// the names but leave the flags as they are.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEngineParameterDetailEntity", true);
				return relation; }
		}

		/// <summary>Returns the relation object with for the 'VesselPerformanceTrial' entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialEntityUsingVptId
		{
			get	{ SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselPerformanceTrial", false);	
				// The same VptId pair, in the same order, appears in
				// VesselPerformanceTrialEngineParameterDetailEntityUsingVptId on the trial side,
				// so both directions describe one foreign key and must change together.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialFields.VptId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialEngineParameterDetailFields.VptId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEngineParameterDetailEntity", true);
				return relation; }
		}

		/// <summary>Returns the relation object with for the 'VesselPerformanceTrialAttributesLookup' entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialAttributesLookupEntityUsingTalIdEngineParameter
		{
			get	{ SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselPerformanceTrialAttributesLookup", false);	
				// Here the field names differ: TalIdEngineParameter on this entity points at TalId
				// in the lookup. A detail row with TalIdEngineParameter 3 relates to the lookup
				// row whose TalId is 3.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialAttributesLookupFields.TalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialEngineParameterDetailFields.TalIdEngineParameter);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialAttributesLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEngineParameterDetailEntity", true);
				return relation; }
		}

		/// <summary>Returns the relation object with for the 'VesselPerformanceTrialLoadPointDetail' entity. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialLoadPointDetailEntityUsingLpdId
		{
			get	{ SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselPerformanceTrialLoadPointDetail", false);	
				// This is the reverse of the LpdId one-to-many relation declared on the load point
				// detail side, where that entity is the primary-key end.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialLoadPointDetailFields.LpdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselPerformanceTrialEngineParameterDetailFields.LpdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialLoadPointDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEngineParameterDetailEntity", true);
				return relation; }
		}
		#endregion


		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation object to a subType by its entityname. Needed for prefetch path generation</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null whatever name is passed, so no subtype relation is offered for this
			// entity.
			return null;
		}
		
		
		/// <summary>Gets the inheritance relation. </summary>
		/// <returns>Null if not available</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Also returns null, so callers see no supertype relation to join through.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselPerformanceTrialEngineParameterDetailRelations
	{
		/// <summary>
		/// Each field is set once, at type initialization, from its own throwaway instance, and the
		/// same object is then handed to every reader, unlike the public properties, which build a
		/// new object on each read. The explicit static constructor below, though empty, makes C#
		/// run these initializers at the first access to the class.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrIdStatic = new VesselPerformanceTrialEngineParameterDetailRelations().VesparticularEntityUsingPtrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialEntityUsingVptIdStatic = new VesselPerformanceTrialEngineParameterDetailRelations().VesselPerformanceTrialEntityUsingVptId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialAttributesLookupEntityUsingTalIdEngineParameterStatic = new VesselPerformanceTrialEngineParameterDetailRelations().VesselPerformanceTrialAttributesLookupEntityUsingTalIdEngineParameter;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialLoadPointDetailEntityUsingLpdIdStatic = new VesselPerformanceTrialEngineParameterDetailRelations().VesselPerformanceTrialLoadPointDetailEntityUsingLpdId;

		/// <summary>CTor</summary>
		static StaticVesselPerformanceTrialEngineParameterDetailRelations()
		{
		}
	}
}
