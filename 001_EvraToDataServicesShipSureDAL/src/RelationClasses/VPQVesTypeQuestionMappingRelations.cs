using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VPQVesTypeQuestionMapping. </summary>
	public class VPQVesTypeQuestionMappingRelations
	{		
		/// <summary>CTor</summary>
		public VPQVesTypeQuestionMappingRelations()
		{
		}

		/// <summary>Gets all relations of the VPQVesTypeQuestionMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A mapping row points to exactly one question, one general vessel type and one vessel
			// type, so all three of its relations are many-to-one.
			List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.VpqQuestionEntityUsingViqId);
			toReturn.Add(this.VesselGeneralTypeEntityUsingVgtId);
			toReturn.Add(this.VestypeEntityUsingVtyId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VPQVesTypeQuestionMappingEntity and VpqQuestionEntity over the m:1 relation they have, using the relation between the fields:
		/// VPQVesTypeQuestionMapping.ViqId - VpqQuestion.ViqId
		/// </summary>
		public virtual IEntityRelation VpqQuestionEntityUsingViqId
		{
			get
			{
				// The mapping is the foreign key side, so the flag is false and the navigator name
				// is singular.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VpqQuestion", false);

				// The field order is the primary key of the question first and then the foreign
				// key of the mapping; this pair matches
				// VpqQuestionRelations.VPQVesTypeQuestionMappingEntityUsingViqId.
				relation.AddEntityFieldPair(VpqQuestionFields.ViqId, VPQVesTypeQuestionMappingFields.ViqId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VpqQuestionEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VPQVesTypeQuestionMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VPQVesTypeQuestionMappingEntity and VesselGeneralTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// VPQVesTypeQuestionMapping.VgtId - VesselGeneralType.VgtId
		/// </summary>
		public virtual IEntityRelation VesselGeneralTypeEntityUsingVgtId
		{
			get
			{
				// VgtId and VtyId are two separate keys on the mapping, each pointing to its own
				// type table.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselGeneralType", false);

				relation.AddEntityFieldPair(VesselGeneralTypeFields.VgtId, VPQVesTypeQuestionMappingFields.VgtId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselGeneralTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VPQVesTypeQuestionMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VPQVesTypeQuestionMappingEntity and VestypeEntity over the m:1 relation they have, using the relation between the fields:
		/// VPQVesTypeQuestionMapping.VtyId - Vestype.VtyId
		/// </summary>
		public virtual IEntityRelation VestypeEntityUsingVtyId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vestype", false);

				// The primary key field of Vestype comes first and the mapping's VtyId second, as
				// in every many-to-one pair in this file.
				relation.AddEntityFieldPair(VestypeFields.VtyId, VPQVesTypeQuestionMappingFields.VtyId);

				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VPQVesTypeQuestionMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns null, as VPQVesTypeQuestionMappingEntity doesn't have subtypes. This method is used by inheritance related queries.</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns null, as VPQVesTypeQuestionMappingEntity doesn't have subtypes. This method is used by inheritance related queries.</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVPQVesTypeQuestionMappingRelations
	{
		/// <summary>
		/// Each static field holds one shared relation instance, made when the class is first used.
		/// </summary>
		internal static readonly IEntityRelation VpqQuestionEntityUsingViqIdStatic = new VPQVesTypeQuestionMappingRelations().VpqQuestionEntityUsingViqId;
		internal static readonly IEntityRelation VesselGeneralTypeEntityUsingVgtIdStatic = new VPQVesTypeQuestionMappingRelations().VesselGeneralTypeEntityUsingVgtId;
		internal static readonly IEntityRelation VestypeEntityUsingVtyIdStatic = new VPQVesTypeQuestionMappingRelations().VestypeEntityUsingVtyId;
	}
}
