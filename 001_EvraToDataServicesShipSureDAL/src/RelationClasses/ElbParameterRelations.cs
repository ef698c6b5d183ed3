using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ElbParameter. </summary>
	public class ElbParameterRelations
	{
		/// <summary>CTor</summary>
		public ElbParameterRelations()
		{
		}

		/// <summary>Gets all relations of the ElbParameterEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The three 1:n relations come first, then the two n:1 relations in which the
			// parameter holds the foreign key.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ElbParameterParticularTypeEntityUsingElpId);
			toReturn.Add(this.ElbQuestionParameterMappingEntityUsingElpId);
			toReturn.Add(this.ElbVesselParameterEntityUsingElpId);
			toReturn.Add(this.ElbMeasurementUnitEntityUsingMutId);
			toReturn.Add(this.ElbParameterGroupEntityUsingElgId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ElbParameterEntity and ElbParameterParticularTypeEntity over the 1:n relation they have, using the relation between the fields: ElbParameter.ElpId - ElbParameterParticularType.ElpId</summary>
		public virtual IEntityRelation ElbParameterParticularTypeEntityUsingElpId
		{
			get
			{
				// The true flag makes the parameter the primary key side; the name string must
				// match the collection field on the parameter entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbParameterParticularTypes", true);
				// Parameter-to-particular-type, parameter-to-question-mapping and
				// parameter-to-vessel-parameter all join on ElpId, so a parameter with ElpId 12
				// reaches every child row whose ElpId is 12.
				relation.AddEntityFieldPair(ElbParameterFields.ElpId, ElbParameterParticularTypeFields.ElpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbParameterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbParameterParticularTypeEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ElbParameterEntity and ElbQuestionParameterMappingEntity over the 1:n relation they have, using the relation between the fields: ElbParameter.ElpId - ElbQuestionParameterMapping.ElpId</summary>
		public virtual IEntityRelation ElbQuestionParameterMappingEntityUsingElpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbQuestionParameterMappings", true);
				relation.AddEntityFieldPair(ElbParameterFields.ElpId, ElbQuestionParameterMappingFields.ElpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbParameterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbQuestionParameterMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ElbParameterEntity and ElbVesselParameterEntity over the 1:n relation they have, using the relation between the fields: ElbParameter.ElpId - ElbVesselParameter.ElpId</summary>
		public virtual IEntityRelation ElbVesselParameterEntityUsingElpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ElbVesselParameters", true);
				relation.AddEntityFieldPair(ElbParameterFields.ElpId, ElbVesselParameterFields.ElpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbParameterEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbVesselParameterEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ElbParameterEntity and ElbMeasurementUnitEntity over the 1:1 relation they have, using the relation between the fields: ElbParameter.MutId - ElbMeasurementUnit.MutId</summary>
		public virtual IEntityRelation ElbMeasurementUnitEntityUsingMutId
		{
			get
			{
				// In this relation the parameter holds the foreign key: its MutId refers to one
				// measurement unit, so the name is singular and the flag is false.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ElbMeasurementUnit", false);
				// The measurement unit's MutId is given first because it is the key side, even
				// though navigation starts from the parameter.
				relation.AddEntityFieldPair(ElbMeasurementUnitFields.MutId, ElbParameterFields.MutId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbMeasurementUnitEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbParameterEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ElbParameterEntity and ElbParameterGroupEntity over the 1:1 relation they have, using the relation between the fields: ElbParameter.ElgId - ElbParameterGroup.ElgId</summary>
		public virtual IEntityRelation ElbParameterGroupEntityUsingElgId
		{
			get
			{
				// This is the mirror of the group's one-to-many ElbParameters relation; both join
				// on ElgId, and syncing relies on the field pair being the same in both.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ElbParameterGroup", false);
				// A parameter with ElgId 3 resolves to the one group whose ElgId is 3.
				relation.AddEntityFieldPair(ElbParameterGroupFields.ElgId, ElbParameterFields.ElgId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbParameterGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbParameterEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object for a related subtype, if available.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name, for which the relation has to be returned.</param>
		/// <returns>IEntityRelation for a particular subtype, null if not available.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns a new IEntityRelation object for the relation with the supertype. If this entity doesn't have a supertype it will return null.</summary>
		/// <returns>supertype IEntityRelation object or null if this entity has no supertype.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticElbParameterRelations
	{
		/// <summary>
		/// Every static instance comes from a new ElbParameterRelations, so each carries its own
		/// field pair and inheritance information, built once.
		/// </summary>
		internal static readonly IEntityRelation ElbParameterParticularTypeEntityUsingElpIdStatic = new ElbParameterRelations().ElbParameterParticularTypeEntityUsingElpId;
		internal static readonly IEntityRelation ElbQuestionParameterMappingEntityUsingElpIdStatic = new ElbParameterRelations().ElbQuestionParameterMappingEntityUsingElpId;
		internal static readonly IEntityRelation ElbVesselParameterEntityUsingElpIdStatic = new ElbParameterRelations().ElbVesselParameterEntityUsingElpId;
		internal static readonly IEntityRelation ElbMeasurementUnitEntityUsingMutIdStatic = new ElbParameterRelations().ElbMeasurementUnitEntityUsingMutId;
		internal static readonly IEntityRelation ElbParameterGroupEntityUsingElgIdStatic = new ElbParameterRelations().ElbParameterGroupEntityUsingElgId;

		/// <summary>CTor</summary>
		static StaticElbParameterRelations()
		{
		}
	}
}
