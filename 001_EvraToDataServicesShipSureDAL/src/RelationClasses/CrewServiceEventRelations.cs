using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewServiceEvent. </summary>
	public class CrewServiceEventRelations
	{

		/// <summary>CTor</summary>
		public CrewServiceEventRelations()
		{
		}

		#region Class Property Declarations

		/// <summary>Creates a new instance of the relation object, relating CrewServiceEventEntity to CrewEventTypeEntity</summary>
		public virtual IEntityRelation CrewEventTypeEntityUsingEtyId
		{
			// Every get builds a new relation. Code that needs to share one instance should read
			// the matching field in StaticCrewServiceEventRelations.
			get 
			{
				// The relation is many-to-one, so many CrewServiceEvent rows can point at one
				// CrewEventType. The string "CrewEventType" is the name of the navigator that the
				// relation fills.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewEventType", false);
				// The primary key side is always passed first and the foreign key side second.
				// Swapping them reverses the direction of the join.
				relation.AddEntityFieldPair(CrewEventTypeFields.EtyId, CrewServiceEventFields.EtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewEventTypeEntity", false);
				// The flag passed is false for the primary key side and true for the foreign key
				// side. The same pattern repeats in every relation in this class.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceEventEntity", true);
				return relation;
			}
		}

		/// <summary>Creates a new instance of the relation object, relating CrewServiceEventEntity to CrewMovementTypeEntity</summary>
		public virtual IEntityRelation CrewMovementTypeEntityUsingStsId
		{
			get 
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewMovementType", false);
				relation.AddEntityFieldPair(CrewMovementTypeFields.StsId, CrewServiceEventFields.StsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMovementTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceEventEntity", true);
				return relation;
			}
		}

		/// <summary>Creates a new instance of the relation object, relating CrewServiceEventEntity to CrewPersonalDetailEntity</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get 
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrewServiceEventFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceEventEntity", true);
				return relation;
			}
		}

		/// <summary>Creates a new instance of the relation object, relating CrewServiceEventEntity to CrewRankEntity</summary>
		public virtual IEntityRelation CrewRankEntityUsingRnkId
		{
			get 
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				relation.AddEntityFieldPair(CrewRankFields.RnkId, CrewServiceEventFields.RnkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceEventEntity", true);
				return relation;
			}
		}

		/// <summary>Creates a new instance of the relation object, relating CrewServiceEventEntity to CrewServiceDetailEntity</summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get 
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceDetail", false);
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewServiceEventFields.SetId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceEventEntity", true);
				return relation;
			}
		}

		/// <summary>Creates a new instance of the relation object, relating CrewServiceEventEntity to UserDetailEntity</summary>
		public virtual IEntityRelation UserDetailEntityUsingEvtCreatedBy
		{
			get 
			{
				// The navigator is named "UserDetailCreatedBy" rather than "UserDetail". That
				// keeps it distinct from any other link this entity might have to UserDetail.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetailCreatedBy", false);
				// UsrId on UserDetail is matched to EvtCreatedBy, so the two column names differ
				// across the join.
				relation.AddEntityFieldPair(UserDetailFields.UsrId, CrewServiceEventFields.EvtCreatedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceEventEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object for a SubType relation.</summary>
		/// <param name="subTypeEntityName">the name of the subtype entity</param>
		/// <returns>The relation object for the subtype relation. Is the root of the relations graph if this entity is a subtype</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes here, so the method returns null for any name passed in,
			// including null.
			return null;
		}

		/// <summary>Returns the relation object for a SuperType relation</summary>
		/// <returns>The relation object for the SuperType relation. Is the root of the relations graph if this entity is a subtype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so the method always returns null.
			return null;
		}

		/// <summary>Collects all the relations currently defined.</summary>
		/// <returns>List of IEntityRelation objects.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call returns a new list filled with newly built relations. Changing the list or
			// its items has no effect on later calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The list holds six relations, one for each relation property above, in the order
			// they are declared. A new relation property must also be added here or it will be
			// left out of the list.
			toReturn.Add(this.CrewEventTypeEntityUsingEtyId);
			toReturn.Add(this.CrewMovementTypeEntityUsingStsId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetId);
			toReturn.Add(this.UserDetailEntityUsingEvtCreatedBy);
			return toReturn;
		}
		#endregion
	}
}
