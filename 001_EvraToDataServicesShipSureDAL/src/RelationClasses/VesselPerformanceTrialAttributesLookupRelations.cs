using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselPerformanceTrialAttributesLookup. </summary>
	public class VesselPerformanceTrialAttributesLookupRelations
	{
		/// <summary>CTor</summary>
		public VesselPerformanceTrialAttributesLookupRelations()
		{
		}

		/// <summary>Gets all relations of the VesselPerformanceTrialAttributesLookupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Eight relations are returned, and several target the same entity through different
			// foreign-key fields, so the list holds two VesPerformance, two
			// VesPerformanceEngineReading and two VesselPerformanceTrial relations.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The order of Add calls sets the order of the returned list; callers that index into
			// it depend on this order staying the same.
			toReturn.Add(this.VesPerformanceEntityUsingTalIdCargoDetail);
			toReturn.Add(this.VesPerformanceEntityUsingTalIdUnderwaterCurrent);
			toReturn.Add(this.VesPerformanceEngineReadingEntityUsingTalIdEngineParameter);
			toReturn.Add(this.VesPerformanceEngineReadingEntityUsingTalIdEngineParameterValue);
			toReturn.Add(this.VesselPerformanceTrialEntityUsingTalIdCargoDetail);
			toReturn.Add(this.VesselPerformanceTrialEntityUsingTalIdTrialType);
			toReturn.Add(this.VesselPerformanceTrialEngineParameterDetailEntityUsingTalIdEngineParameter);
			toReturn.Add(this.VesselPerformanceTrialSeaConditionDetailEntityUsingTalIdSeaConditionName);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between VesselPerformanceTrialAttributesLookupEntity and VesPerformanceEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselPerformanceTrialAttributesLookup.TalId - VesPerformance.TalIdCargoDetail
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesPerformanceEntityUsingTalIdCargoDetail
		{
			get
			{
				// The lookup's TalId is the key side for all eight relations; each relation
				// differs only in which foreign-key column on the other entity holds that TalId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesPerformances" , true);
relation.AddEntityFieldPair(VesselPerformanceTrialAttributesLookupFields.TalId, VesPerformanceFields.TalIdCargoDetail);
relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialAttributesLookupEntity", true);
relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", false);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselPerformanceTrialAttributesLookupEntity and VesPerformanceEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselPerformanceTrialAttributesLookup.TalId - VesPerformance.TalIdUnderwaterCurrent
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesPerformanceEntityUsingTalIdUnderwaterCurrent
		{
			get
			{
				// The trailing underscore keeps this navigator name distinct from
				// "VesPerformances" above, since both relations point at VesPerformanceEntity;
				// removing it would give two navigators the same name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesPerformances_" , true);
// One VesPerformance row can reference two different lookup rows at once, one through
// TalIdCargoDetail and one through TalIdUnderwaterCurrent.
relation.AddEntityFieldPair(VesselPerformanceTrialAttributesLookupFields.TalId, VesPerformanceFields.TalIdUnderwaterCurrent);
relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialAttributesLookupEntity", true);
relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEntity", false);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselPerformanceTrialAttributesLookupEntity and VesPerformanceEngineReadingEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselPerformanceTrialAttributesLookup.TalId - VesPerformanceEngineReading.TalIdEngineParameter
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesPerformanceEngineReadingEntityUsingTalIdEngineParameter
		{
			get
			{
				// Both engine-reading relations join the same lookup table, one through the
				// parameter column and one through the parameter-value column, so a reading can
				// link to two lookup rows.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesPerformanceEngineReadings" , true);
relation.AddEntityFieldPair(VesselPerformanceTrialAttributesLookupFields.TalId, VesPerformanceEngineReadingFields.TalIdEngineParameter);
relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialAttributesLookupEntity", true);
relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEngineReadingEntity", false);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselPerformanceTrialAttributesLookupEntity and VesPerformanceEngineReadingEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselPerformanceTrialAttributesLookup.TalId - VesPerformanceEngineReading.TalIdEngineParameterValue
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesPerformanceEngineReadingEntityUsingTalIdEngineParameterValue
		{
			get
			{
				// The underscore suffix separates this navigator from
				// "VesPerformanceEngineReadings"; both relations target
				// VesPerformanceEngineReadingEntity and need unique names.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesPerformanceEngineReadings_" , true);
relation.AddEntityFieldPair(VesselPerformanceTrialAttributesLookupFields.TalId, VesPerformanceEngineReadingFields.TalIdEngineParameterValue);
relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialAttributesLookupEntity", true);
relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesPerformanceEngineReadingEntity", false);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselPerformanceTrialAttributesLookupEntity and VesselPerformanceTrialEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselPerformanceTrialAttributesLookup.TalId - VesselPerformanceTrial.TalIdCargoDetail
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialEntityUsingTalIdCargoDetail
		{
			get
			{
				// "VesselPerformanceTrials" is used for the cargo-detail link; the trial-type link
				// below to the same entity uses the suffix 1 instead.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselPerformanceTrials" , true);
relation.AddEntityFieldPair(VesselPerformanceTrialAttributesLookupFields.TalId, VesselPerformanceTrialFields.TalIdCargoDetail);
relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialAttributesLookupEntity", true);
relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEntity", false);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselPerformanceTrialAttributesLookupEntity and VesselPerformanceTrialEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselPerformanceTrialAttributesLookup.TalId - VesselPerformanceTrial.TalIdTrialType
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialEntityUsingTalIdTrialType
		{
			get
			{
				// The suffix 1 keeps this navigator distinct from "VesselPerformanceTrials"; two
				// relations from one lookup entity to VesselPerformanceTrial cannot share a name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselPerformanceTrials1" , true);
relation.AddEntityFieldPair(VesselPerformanceTrialAttributesLookupFields.TalId, VesselPerformanceTrialFields.TalIdTrialType);
relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialAttributesLookupEntity", true);
relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEntity", false);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselPerformanceTrialAttributesLookupEntity and VesselPerformanceTrialEngineParameterDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselPerformanceTrialAttributesLookup.TalId - VesselPerformanceTrialEngineParameterDetail.TalIdEngineParameter
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialEngineParameterDetailEntityUsingTalIdEngineParameter
		{
			get
			{
				// This is the only relation here to VesselPerformanceTrialEngineParameterDetail,
				// and it joins on TalIdEngineParameter.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselPerformanceTrialEngineParameterDetails" , true);
relation.AddEntityFieldPair(VesselPerformanceTrialAttributesLookupFields.TalId, VesselPerformanceTrialEngineParameterDetailFields.TalIdEngineParameter);
relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialAttributesLookupEntity", true);
relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialEngineParameterDetailEntity", false);
				
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesselPerformanceTrialAttributesLookupEntity and VesselPerformanceTrialSeaConditionDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// VesselPerformanceTrialAttributesLookup.TalId - VesselPerformanceTrialSeaConditionDetail.TalIdSeaConditionName
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialSeaConditionDetailEntityUsingTalIdSeaConditionName
		{
			get
			{
				// The navigator name ends in 1 even though this class declares only one relation
				// to VesselPerformanceTrialSeaConditionDetail; changing it breaks code that
				// fetches the collection by this exact name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselPerformanceTrialSeaConditionDetails1" , true);
relation.AddEntityFieldPair(VesselPerformanceTrialAttributesLookupFields.TalId, VesselPerformanceTrialSeaConditionDetailFields.TalIdSeaConditionName);
relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialAttributesLookupEntity", true);
relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPerformanceTrialSeaConditionDetailEntity", false);
				
				return relation;
			}
		}

		#endregion
		
		/// <summary>Returns the IEntityRelation for a specified subTypeEntityName. If it doesn't exists, it returns null</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The lookup entity takes part in no inheritance hierarchy here, so null is returned
			// for any subtype name.
			return null;
		}

		/// <summary>Returns the IEntityRelation for it's super type. If the entity is a root entity, it returns null</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null, which marks the lookup entity as a root entity.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselPerformanceTrialAttributesLookupRelations
	{
		/// <summary>
		/// Built once per application domain on first use of this class; all eight fields are set
		/// before any of them can be read.
		/// </summary>
		static StaticVesselPerformanceTrialAttributesLookupRelations()
		{
			VesPerformanceEntityUsingTalIdCargoDetailStatic = new VesselPerformanceTrialAttributesLookupRelations().VesPerformanceEntityUsingTalIdCargoDetail;
			VesPerformanceEntityUsingTalIdUnderwaterCurrentStatic = new VesselPerformanceTrialAttributesLookupRelations().VesPerformanceEntityUsingTalIdUnderwaterCurrent;
			VesPerformanceEngineReadingEntityUsingTalIdEngineParameterStatic = new VesselPerformanceTrialAttributesLookupRelations().VesPerformanceEngineReadingEntityUsingTalIdEngineParameter;
			VesPerformanceEngineReadingEntityUsingTalIdEngineParameterValueStatic = new VesselPerformanceTrialAttributesLookupRelations().VesPerformanceEngineReadingEntityUsingTalIdEngineParameterValue;
			VesselPerformanceTrialEntityUsingTalIdCargoDetailStatic = new VesselPerformanceTrialAttributesLookupRelations().VesselPerformanceTrialEntityUsingTalIdCargoDetail;
			VesselPerformanceTrialEntityUsingTalIdTrialTypeStatic = new VesselPerformanceTrialAttributesLookupRelations().VesselPerformanceTrialEntityUsingTalIdTrialType;
			VesselPerformanceTrialEngineParameterDetailEntityUsingTalIdEngineParameterStatic = new VesselPerformanceTrialAttributesLookupRelations().VesselPerformanceTrialEngineParameterDetailEntityUsingTalIdEngineParameter;
			VesselPerformanceTrialSeaConditionDetailEntityUsingTalIdSeaConditionNameStatic = new VesselPerformanceTrialAttributesLookupRelations().VesselPerformanceTrialSeaConditionDetailEntityUsingTalIdSeaConditionName;
		}
		/// <summary>
		/// These instances are shared by every caller, so changing one, for example by adding a
		/// field pair, changes it for all syncing code that uses it.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesPerformanceEntityUsingTalIdCargoDetailStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesPerformanceEntityUsingTalIdUnderwaterCurrentStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesPerformanceEngineReadingEntityUsingTalIdEngineParameterStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesPerformanceEngineReadingEntityUsingTalIdEngineParameterValueStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialEntityUsingTalIdCargoDetailStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialEntityUsingTalIdTrialTypeStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialEngineParameterDetailEntityUsingTalIdEngineParameterStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselPerformanceTrialSeaConditionDetailEntityUsingTalIdSeaConditionNameStatic;
	}
}
