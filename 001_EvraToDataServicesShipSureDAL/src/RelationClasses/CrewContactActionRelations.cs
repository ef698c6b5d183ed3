namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using System.Xml.Serialization;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Implements the relations factory for the entity: CrewContactAction. </summary>
	public class CrewContactActionRelations
	{
		
		/// <summary>CTor</summary>
		public CrewContactActionRelations()
		{
		}

		/// <summary>Gets all relations of the CrewContactActionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list on each call with the history relation first, then the type relation.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewContactHistoryEntityUsingCrcId);
			toReturn.Add(this.CrewContactTypeEntityUsingCccId);

			return toReturn;
		}

		

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: CrewContactAction and the entity: CrewContactHistory over the m:1 relation they have, using the relation between the fields:
		/// CrewContactAction.CrcId - CrewContactHistory.CrcId
		/// </summary>
		public virtual IEntityRelation CrewContactHistoryEntityUsingCrcId
		{
			get
			{
				// ManyToOne with false: CrewContactHistory holds the primary key and this action
				// holds the CrcId foreign key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewContactHistory", false);
				// The primary key field comes first, then the foreign key on this entity.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.CrewContactHistoryFields.CrcId, HelperClasses.CrewContactActionFields.CrcId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactHistoryEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactActionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, for the relation between the entity: CrewContactAction and the entity: CrewContactType over the m:1 relation they have, using the relation between the fields:
		/// CrewContactAction.CccId - CrewContactType.CccId
		/// </summary>
		public virtual IEntityRelation CrewContactTypeEntityUsingCccId
		{
			get
			{
				// Many actions can share one CrewContactType through CccId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewContactType", false);
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.CrewContactTypeFields.CccId, HelperClasses.CrewContactActionFields.CccId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactTypeEntity", false);
				// true flags this entity as the foreign key side.
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactActionEntity", true);
				return relation;
			}
		}
		


		/// <summary>Checks if for the entity this factory is for, the sub-type with the passed in name is defined and will return IEntityRelation object(s) which define the relation between the super-type entity (CrewContactAction) and the passed in subTypeEntityName parameter.</summary>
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
	internal static class StaticCrewContactActionRelations
	{
		/// <summary>
		/// Each static relation is built once and shared.
		/// </summary>
		internal static readonly IEntityRelation CrewContactHistoryEntityUsingCrcIdStatic = new CrewContactActionRelations().CrewContactHistoryEntityUsingCrcId;
		internal static readonly IEntityRelation CrewContactTypeEntityUsingCccIdStatic = new CrewContactActionRelations().CrewContactTypeEntityUsingCccId;

		/// <summary>CTor</summary>
		static StaticCrewContactActionRelations()
		{
		}
	}

}
