using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLClientMovement. </summary>
	public class PRLClientMovementRelations
	{
		/// <summary>CTor</summary>
		public PRLClientMovementRelations()
		{
		}
		#region Class Property Declarations
		/// <summary>Returns all defined relations in this factory.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list on each call; it holds the movement type relation first, then the client
			// relation, and changing one list leaves other callers' lists unchanged.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewMovementTypeEntityUsingStsId);
			toReturn.Add(this.PRLClientEntityUsingCliId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PRLClientMovementEntity and CrewMovementTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLClientMovement.StsId - CrewMovementType.StsId
		/// </summary>
		public virtual IEntityRelation CrewMovementTypeEntityUsingStsId
		{
			get
			{
				// Each get returns a new object, so the shared copies in the static class stay
				// apart from the ones callers change; "CrewMovementType" and false are passed as
				// they stand.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewMovementType", false);
				// CrewMovementType.StsId is the primary key side and PRLClientMovement.StsId the
				// foreign key side; that order sets the direction of the m:1 join.
				relation.AddEntityFieldPair(CrewMovementTypeFields.StsId, PRLClientMovementFields.StsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMovementTypeEntity", false);
				// The foreign key side passes true where the primary key side passes false; keep
				// each flag with its own entity name.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientMovementEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLClientMovementEntity and PRLClientEntity over the m:1 relation they have, using the relation between the fields:
		/// PRLClientMovement.CliId - PRLClient.CliId
		/// </summary>
		public virtual IEntityRelation PRLClientEntityUsingCliId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLClient", false);
				// Joins on CliId with PRLClient as the one side and PRLClientMovement as the many
				// side.
				relation.AddEntityFieldPair(PRLClientFields.CliId, PRLClientMovementFields.CliId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientMovementEntity", true);

				return relation;
			}
		}
		
		#endregion
		/// <summary>Returns the relation belonging to the targeted sub type name passed in. If there's no relation
		/// defined, null is returned, for example, asking for a relation to EmployeeEntity from a OrderEntity entity
		/// where Employee is not a subtype of Order will return null for the relation.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: this entity has no subtypes, whatever name is passed.
			IEntityRelation toReturn = null;
			return toReturn;
		}

		/// <summary>Returns the relation belonging to the SuperType of this Entity. If this entity doesn't belong to a hierarchy, or is at the top of the
		/// hierarchy, null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			IEntityRelation toReturn = null;
			return toReturn;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLClientMovementRelations
	{
		/// <summary>
		/// Each field creates its own throwaway factory and reads the property once, so these
		/// relations are fixed at type initialisation and shared; changing them would affect all
		/// syncing that uses them.
		/// </summary>
		internal static readonly IEntityRelation CrewMovementTypeEntityUsingStsIdStatic = new PRLClientMovementRelations().CrewMovementTypeEntityUsingStsId;
		internal static readonly IEntityRelation PRLClientEntityUsingCliIdStatic = new PRLClientMovementRelations().PRLClientEntityUsingCliId;

		/// <summary>CTor</summary>
		static StaticPRLClientMovementRelations()
		{
		}
	}
}
