using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: UserFleet. </summary>
	public class UserFleetRelations
	{
		/// <summary>CTor</summary>
		public UserFleetRelations()
		{
		}

		/// <summary>Gets all relations of the UserFleetEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call and each entry is a new relation object from a
			// getter, so callers may change the list without affecting anyone else.
			var toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The order here is user first, then fleet. Code that indexes into the returned list
			// depends on that order.
			toReturn.Add(this.UserDetailEntityUsingUsrId);
			toReturn.Add(this.FleetEntityUsingFltId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between UserFleetEntity and UserDetailEntity over the m:1 relation they have, using the relation between the fields: UserFleet.UsrId - UserDetail.UsrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingUsrId
		{
			get
			{
				// RelationType.ManyToOne makes UserFleet the foreign key side, so many UserFleet
				// rows can point at one user. The false flag marks the relation as not weak.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);
				// The primary key field of the user goes first and the foreign key of UserFleet
				// second. Swapping them would reverse the join.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.UsrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserFleetFields.UsrId);
				// Passing true only on the UserFleet side, in both getters, matches that entity
				// being the foreign key end of each relation.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserFleetEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserFleetEntity and FleetEntity over the m:1 relation they have, using the relation between the fields: UserFleet.FltId - Fleet.FltId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FleetEntityUsingFltId
		{
			get
			{
				// This is the same shape as the user relation, so a UserFleet row joins one user
				// to one fleet, giving a many-to-many link between users and fleets.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Fleet", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FleetFields.FltId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserFleetFields.FltId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserFleetEntity", true);
				return relation;
			}
		}
		
		#endregion
		
		#region Custom Relation code
		
		/// <summary>Returns the subtype relation for the relation based on the attribute value contained by the passed in attribute. Returns null if no subtype relation is available.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype relations exist for this entity, so every name, including null or empty,
			// yields null.
			return null;
		}		
		
		/// <summary> Returns the foreign key constraints pointing to supertypes of the entity this relations object points to </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Returning null marks UserFleet as having no supertype, so no extra join is added for
			// inheritance.
			return null;
		}
		
		#endregion
	}
}
