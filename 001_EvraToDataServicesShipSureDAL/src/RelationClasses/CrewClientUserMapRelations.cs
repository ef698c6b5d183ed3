namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using System.Xml.Serialization;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Implements the relations factory for the entity: CrewClientUserMap. </summary>
	public class CrewClientUserMapRelations
	{
		
		/// <summary>CTor</summary>
		public CrewClientUserMapRelations()
		{
		}

		/// <summary>Gets all relations of the CrewClientUserMapEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is built fresh on each call, so callers may change it without affecting
			// other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.UserDetailEntityUsingUsrId);
			// Two of the three relations join on UsrId, so UserDetail and VesselUser are both
			// reached from the same foreign key field.
			toReturn.Add(this.VesselUserEntityUsingUsrId);

			return toReturn;
		}

		

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: CrewClientUserMap and the entity: Company over the m:1 relation they have, using the relation between the fields:
		/// CrewClientUserMap.CmpId - Company.CmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// Each get builds a new relation object, so adjusting one instance does not alter
				// later reads of this property. The false flag marks this side as not holding the
				// primary key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// The primary key field (Company.CmpId) comes first and the foreign key field on
				// this entity second; swapping them would invert the join direction.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.CompanyFields.CmpId, HelperClasses.CrewClientUserMapFields.CmpId);
				// The primary key side is looked up with false and the foreign key side with true,
				// matching the ManyToOne direction set above.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewClientUserMapEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: CrewClientUserMap and the entity: UserDetail over the m:1 relation they have, using the relation between the fields:
		/// CrewClientUserMap.UsrId - UserDetail.UsrId
		/// </summary>
		public virtual IEntityRelation UserDetailEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserDetail", false);
				// This join and the VesselUser join use the same UsrId column on this entity, so a
				// change to that field affects both.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.UserDetailFields.UsrId, HelperClasses.CrewClientUserMapFields.UsrId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewClientUserMapEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: CrewClientUserMap and the entity: VesselUser over the m:1 relation they have, using the relation between the fields:
		/// CrewClientUserMap.UsrId - VesselUser.UsrId
		/// </summary>
		public virtual IEntityRelation VesselUserEntityUsingUsrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselUser", false);
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.VesselUserFields.UsrId, HelperClasses.CrewClientUserMapFields.UsrId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewClientUserMapEntity", true);
				return relation;
			}
		}
		


		/// <summary>Checks if for the entity this factory is for, the sub-type with the passed in name is defined and will return IEntityRelation object(s) which define the relation between the super-type entity (CrewClientUserMap) and the passed in subTypeEntityName parameter.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>IEntityRelation objects.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, so no sub-type relation exists for this entity whatever name is passed.
			return null;
		}		
		
		
		/// <summary>Checks if for the entity this factory is for, a supertype is defined  and will return the IEntityRelation object which defines the relation between this entity and the super type entity.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, so this entity has no super-type relation.
			return null;
		}
	
		#endregion
	}

	/// <summary>Static class which is used for providing relationships.</summary>
	internal static class StaticCrewClientUserMapRelations
	{
		/// <summary>
		/// Each static field is read once and shared through static initialisation, while the
		/// instance properties return a fresh object on every read.
		/// </summary>
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new CrewClientUserMapRelations().CompanyEntityUsingCmpId;
		internal static readonly IEntityRelation UserDetailEntityUsingUsrIdStatic = new CrewClientUserMapRelations().UserDetailEntityUsingUsrId;
		/// <summary>
		/// This builds a new factory instance per field; reading this static shares the one
		/// VesselUser relation object.
		/// </summary>
		internal static readonly IEntityRelation VesselUserEntityUsingUsrIdStatic = new CrewClientUserMapRelations().VesselUserEntityUsingUsrId;

		/// <summary>CTor</summary>
		static StaticCrewClientUserMapRelations()
		{
		}
	}

}
