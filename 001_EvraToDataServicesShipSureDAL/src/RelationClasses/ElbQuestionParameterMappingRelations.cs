using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ElbQuestionParameterMapping. </summary>
	public class ElbQuestionParameterMappingRelations
	{
		/// <summary>CTor</summary>
		public ElbQuestionParameterMappingRelations()
		{
		}

		/// <summary>Gets all relations of the ElbQuestionParameterMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Both relations lead from the mapping row to a single parent, because the mapping
			// holds both the ElsId and the ElpId foreign keys.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ElbLogBookSetupEntityUsingElsId);
			toReturn.Add(this.ElbParameterEntityUsingElpId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ElbQuestionParameterMappingEntity and ElbLogBookSetupEntity over the 1:1 relation they have, using the relation between the fields: ElbQuestionParameterMapping.ElsId - ElbLogBookSetup.ElsId</summary>
		public virtual IEntityRelation ElbLogBookSetupEntityUsingElsId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ElbLogBookSetup", false);
				// ElbLogBookSetup.ElsId is the key side; the mapping's ElsId must refer to an
				// existing setup row for the related entity to resolve.
				relation.AddEntityFieldPair(ElbLogBookSetupFields.ElsId, ElbQuestionParameterMappingFields.ElsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbLogBookSetupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbQuestionParameterMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ElbQuestionParameterMappingEntity and ElbParameterEntity over the 1:1 relation they have, using the relation between the fields: ElbQuestionParameterMapping.ElpId - ElbParameter.ElpId</summary>
		public virtual IEntityRelation ElbParameterEntityUsingElpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ElbParameter", false);
				// This is the counterpart of
				// ElbParameterRelations.ElbQuestionParameterMappingEntityUsingElpId and joins on
				// the same ElpId pair, seen from the foreign key side.
				relation.AddEntityFieldPair(ElbParameterFields.ElpId, ElbQuestionParameterMappingFields.ElpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbParameterEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbQuestionParameterMappingEntity", true);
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
	internal static class StaticElbQuestionParameterMappingRelations
	{
		/// <summary>
		/// Shared single instances, created during static initialisation and reused when syncing a
		/// mapping with its setup and its parameter.
		/// </summary>
		internal static readonly IEntityRelation ElbLogBookSetupEntityUsingElsIdStatic = new ElbQuestionParameterMappingRelations().ElbLogBookSetupEntityUsingElsId;
		internal static readonly IEntityRelation ElbParameterEntityUsingElpIdStatic = new ElbQuestionParameterMappingRelations().ElbParameterEntityUsingElpId;

		/// <summary>CTor</summary>
		static StaticElbQuestionParameterMappingRelations()
		{
		}
	}
}
