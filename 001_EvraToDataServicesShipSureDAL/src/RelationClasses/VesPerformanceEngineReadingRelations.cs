namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Static class which is used for providing relationship instances which are re-used internally for syncing
	/// </summary>
	internal static class StaticVesPerformanceEngineReadingRelations
	{
		/// <summary>
		/// Four shared relations; two of them point at the same lookup entity through different
		/// foreign key columns.
		/// </summary>
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdMainEngineStatic = new VesPerformanceEngineReadingRelations().VesparticularEntityUsingPtrIdMainEngine;
		internal static readonly IEntityRelation VesPerformanceEntityUsingVmpIdStatic = new VesPerformanceEngineReadingRelations().VesPerformanceEntityUsingVmpId;
		internal static readonly IEntityRelation VesselPerformanceTrialAttributesLookupEntityUsingTalIdEngineParameterStatic = new VesPerformanceEngineReadingRelations().VesselPerformanceTrialAttributesLookupEntityUsingTalIdEngineParameter;
		internal static readonly IEntityRelation VesselPerformanceTrialAttributesLookupEntityUsingTalIdEngineParameterValueStatic = new VesPerformanceEngineReadingRelations().VesselPerformanceTrialAttributesLookupEntityUsingTalIdEngineParameterValue;

		/// <summary>CTor</summary>
		static StaticVesPerformanceEngineReadingRelations()
		{
		}
	}

	/// <summary>
	/// Implements the relations factory for the entity: VesPerformanceEngineReading. 
	/// </summary>
	public class VesPerformanceEngineReadingRelations
	{
		/// <summary>Returns all relation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds four relations, in property order, including both links to the trial
			// attributes lookup.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.VesparticularEntityUsingPtrIdMainEngine);
			toReturn.Add(this.VesPerformanceEntityUsingVmpId);
			toReturn.Add(this.VesselPerformanceTrialAttributesLookupEntityUsingTalIdEngineParameter);
			toReturn.Add(this.VesselPerformanceTrialAttributesLookupEntityUsingTalIdEngineParameterValue);
			return toReturn;
		}

		/// <summary>Gets a relation to VesparticularEntity</summary>
		public virtual IEntityRelation VesparticularEntityUsingPtrIdMainEngine
		{
			get	
			{
				// Each engine reading names its main engine through PtrIdMainEngine, with many
				// readings to one particulars row.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne,"Vesparticular", false);

				relation.AddEntityFieldPair(VesparticularFields.PtrId, VesPerformanceEngineReadingFields.PtrIdMainEngine);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEngineReadingEntity", true);
				return relation;
			}
		}

		/// <summary>Gets a relation to VesPerformanceEntity</summary>
		public virtual IEntityRelation VesPerformanceEntityUsingVmpId
		{
			get	
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne,"VesPerformance", false);

				// Readings are grouped under one performance report through VmpId.
				relation.AddEntityFieldPair(VesPerformanceFields.VmpId, VesPerformanceEngineReadingFields.VmpId);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEngineReadingEntity", true);
				return relation;
			}
		}

		/// <summary>Gets a relation to VesselPerformanceTrialAttributesLookupEntity</summary>
		public virtual IEntityRelation VesselPerformanceTrialAttributesLookupEntityUsingTalIdEngineParameter
		{
			get	
			{
				// First of two links to the trial attributes lookup; its mapped field name is
				// "VesselPerformanceTrialAttributesLookup".
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne,"VesselPerformanceTrialAttributesLookup", false);

				// TalIdEngineParameter holds the lookup key for which engine parameter the reading
				// is for.
				relation.AddEntityFieldPair(VesselPerformanceTrialAttributesLookupFields.TalId, VesPerformanceEngineReadingFields.TalIdEngineParameter);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialAttributesLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEngineReadingEntity", true);
				return relation;
			}
		}

		/// <summary>Gets a relation to VesselPerformanceTrialAttributesLookupEntity</summary>
		public virtual IEntityRelation VesselPerformanceTrialAttributesLookupEntityUsingTalIdEngineParameterValue
		{
			get	
			{
				// The trailing underscore keeps this mapped field name apart from the other link
				// to the same lookup entity; two relations to one target need distinct names, or
				// the mapped fields would clash.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne,"VesselPerformanceTrialAttributesLookup_", false);

				// TalIdEngineParameterValue joins to the same TalId key, so one reading can point
				// to two different lookup rows at once.
				relation.AddEntityFieldPair(VesselPerformanceTrialAttributesLookupFields.TalId, VesPerformanceEngineReadingFields.TalIdEngineParameterValue);

				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialAttributesLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEngineReadingEntity", true);
				return relation;
			}
		}
		/// <summary>CTor</summary>
		public VesPerformanceEngineReadingRelations()
		{
		}

		/// <summary>Gets an inheritance relation between an instance of a subtype with name subTypeEntityName to its supertype </summary>
		/// <param name="subTypeEntityName">Name of subtype</param>
		/// <returns>Null if passed entityName value is not a subtype of this type. A valid IEntityRelation instance otherwise.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Engine readings have no subtypes, so null is returned for any name.
			return null;
		}

		/// <summary>Gets an inheritance relation between an instance of this type and an instance of the super type it has.</summary>
		/// <returns>Null if this type isn't a subtype of another type. A valid IEntityRelation instance otherwise.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because no supertype exists for this entity.
			return null;
		}
	}
}
