namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using System.Xml.Serialization;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Implements the relations factory for the entity: CrewCommunicationType. </summary>
	public class CrewCommunicationTypeRelations
	{
		
		/// <summary>CTor</summary>
		public CrewCommunicationTypeRelations()
		{
		}

		/// <summary>Gets all relations of the CrewCommunicationTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list on each call. Both entries join on the same CctId field of this entity.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewContactDetailEntityUsingCctId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCctId);

			return toReturn;
		}

		

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: CrewCommunicationType and the entity: CrewContactDetail over the 1:1 relation they have, using the relation between the fields:
		/// CrewCommunicationType.CctId - CrewContactDetails.CctId
		/// </summary>
		public virtual IEntityRelation CrewContactDetailEntityUsingCctId
		{
			get
			{
				// Unlike the other factories, this relation is OneToOne and the flag is true, so
				// this entity holds the primary key and CrewContactDetail holds the foreign key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewContactDetails", true);
				// CrewCommunicationType.CctId is the primary key side and CrewContactDetail.CctId
				// the foreign key side.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.CrewCommunicationTypeFields.CctId, HelperClasses.CrewContactDetailFields.CctId);
				// The inheritance lookup flags are the reverse of the many-to-one relations: true
				// here on the primary key side, false on the foreign key side.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCommunicationTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: CrewCommunicationType and the entity: CrewPersonalDetail over the 1:1 relation they have, using the relation between the fields:
		/// CrewCommunicationType.CctId - CrewPersonalDetails.CctId
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCctId
		{
			get
			{
				// This is also OneToOne with this entity as the primary key side.
				// CrewPersonalDetail holds the CctId foreign key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewPersonalDetails", true);
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.CrewCommunicationTypeFields.CctId, HelperClasses.CrewPersonalDetailFields.CctId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCommunicationTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}
		


		/// <summary>Checks if for the entity this factory is for, the sub-type with the passed in name is defined and will return IEntityRelation object(s) which define the relation between the super-type entity (CrewCommunicationType) and the passed in subTypeEntityName parameter.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>IEntityRelation objects.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, so no sub-type relation is defined.
			return null;
		}		
		
		
		/// <summary>Checks if for the entity this factory is for, a supertype is defined  and will return the IEntityRelation object which defines the relation between this entity and the super type entity.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, so no super-type relation is defined.
			return null;
		}
	
		#endregion
	}

	/// <summary>Static class which is used for providing relationships.</summary>
	internal static class StaticCrewCommunicationTypeRelations
	{
		/// <summary>
		/// Each static relation is created once and shared.
		/// </summary>
		internal static readonly IEntityRelation CrewContactDetailEntityUsingCctIdStatic = new CrewCommunicationTypeRelations().CrewContactDetailEntityUsingCctId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCctIdStatic = new CrewCommunicationTypeRelations().CrewPersonalDetailEntityUsingCctId;

		/// <summary>CTor</summary>
		static StaticCrewCommunicationTypeRelations()
		{
		}
	}

}
