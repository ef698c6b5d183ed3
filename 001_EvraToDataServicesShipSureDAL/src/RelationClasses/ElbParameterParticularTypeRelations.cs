using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ElbParameterParticularType. </summary>
	public class ElbParameterParticularTypeRelations
	{
		/// <summary>CTor</summary>
		public ElbParameterParticularTypeRelations()
		{
		}

		/// <summary>Gets all relations of the ElbParameterParticularTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The mapping entity holds the foreign key in both relations, so each one leads from a
			// mapping row to exactly one parameter or one particular type.
			toReturn.Add(this.ElbParameterEntityUsingElpId);
			toReturn.Add(this.ParticularTypeEntityUsingPptId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ElbParameterParticularTypeEntity and ElbParameterEntity over the 1:1 relation they have, using the relation between the fields: ElbParameterParticularType.ElpId - ElbParameter.ElpId</summary>
		public virtual IEntityRelation ElbParameterEntityUsingElpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ElbParameter", false);
				// The primary key field goes first: ElbParameter.ElpId is the key side and the
				// mapping row's ElpId refers to it.
				relation.AddEntityFieldPair(ElbParameterFields.ElpId, ElbParameterParticularTypeFields.ElpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbParameterEntity", false);
				// True on the foreign key side shows that this entity is the one being navigated
				// from.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbParameterParticularTypeEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ElbParameterParticularTypeEntity and ParticularTypeEntity over the 1:1 relation they have, using the relation between the fields: ElbParameterParticularType.PptId - ParticularType.PptId</summary>
		public virtual IEntityRelation ParticularTypeEntityUsingPptId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "ParticularType", false);
				// The particular type's PptId is the key side; the mapping row's PptId must match
				// an existing one for the related entity to load.
				relation.AddEntityFieldPair(ParticularTypeFields.PptId, ElbParameterParticularTypeFields.PptId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParticularTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ElbParameterParticularTypeEntity", true);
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
	internal static class StaticElbParameterParticularTypeRelations
	{
		/// <summary>
		/// Shared instances, built once during static initialisation, that syncing code reuses
		/// between the mapping and its two parents.
		/// </summary>
		internal static readonly IEntityRelation ElbParameterEntityUsingElpIdStatic = new ElbParameterParticularTypeRelations().ElbParameterEntityUsingElpId;
		internal static readonly IEntityRelation ParticularTypeEntityUsingPptIdStatic = new ElbParameterParticularTypeRelations().ParticularTypeEntityUsingPptId;

		/// <summary>CTor</summary>
		static StaticElbParameterParticularTypeRelations()
		{
		}
	}
}
