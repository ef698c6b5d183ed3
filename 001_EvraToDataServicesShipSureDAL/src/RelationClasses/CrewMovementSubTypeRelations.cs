using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewMovementSubType. </summary>
	public class CrewMovementSubTypeRelations
	{
		/// <summary>CTor</summary>
		public CrewMovementSubTypeRelations()
		{
		}

		/// <summary>Gets all relations of the CrewMovementSubTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A subtype has only one relation, which points to its parent movement type.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewMovementTypeEntityUsingStsId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between CrewMovementSubTypeEntity and CrewMovementTypeEntity over the m:1 relation they have, using the relation between the fields: CrewMovementSubType.StsId - CrewMovementType.StsId</summary>
		public virtual IEntityRelation CrewMovementTypeEntityUsingStsId
		{
			get
			{
				// The subtype holds the foreign key, so the relation is many-to-one and is named
				// after the single CrewMovementType it points to.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewMovementType", false);
				// The CrewMovementType StsId is the primary key side and is listed first, as in
				// every many-to-one relation in these files.
				relation.AddEntityFieldPair(CrewMovementTypeFields.StsId, CrewMovementSubTypeFields.StsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMovementTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMovementSubTypeEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}

		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewMovementSubTypeRelations
	{
		/// <summary>
		/// This is the only shared relation for the subtype, matching the single entry returned by
		/// GetAllRelations.
		/// </summary>
		internal static readonly IEntityRelation CrewMovementTypeEntityUsingStsIdStatic = new CrewMovementSubTypeRelations().CrewMovementTypeEntityUsingStsId;

		/// <summary>CTor</summary>
		static StaticCrewMovementSubTypeRelations()
		{
		}
	}
}
