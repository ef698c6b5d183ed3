using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	///<summary>Creates EntityRelation objects which are required for using prefetch path functionality with LLBLGen Pro runtime library(SD.LLBLGen.Pro.ORMSupportClasses)</summary>
	public class CrewContactReasonRelations
	{
		/// <summary>CTor</summary>
		public CrewContactReasonRelations()
		{
		}

		/// <summary>Gets all relations of the CrewContactReasonEntity as a list with EntityRelation objects</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewContactHistoryEntityUsingCcrId);
			toReturn.Add(this.CrewContactsScheduledEntityUsingCcrId);
			return toReturn;
		}




		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between CrewContactReasonEntity and CrewContactHistoryEntity over the 1:n relation they have, using the relation between the fields: CrewContactReason.CcrId - CrewContactHistory.CcrId</summary>
		public virtual IEntityRelation CrewContactHistoryEntityUsingCcrId
		{
			get
			{
				var relation = new EntityRelation(RelationType.OneToMany, "CrewContactHistories", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactReasonFields.CcrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactHistoryFields.CcrId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactReasonEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactHistoryEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewContactReasonEntity and CrewContactsScheduledEntity over the 1:n relation they have, using the relation between the fields: CrewContactReason.CcrId - CrewContactsScheduled.CcrId</summary>
		public virtual IEntityRelation CrewContactsScheduledEntityUsingCcrId
		{
			get
			{
				var relation = new EntityRelation(RelationType.OneToMany, "CrewContactsScheduleds", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactReasonFields.CcrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewContactsScheduledFields.CcrId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactReasonEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContactsScheduledEntity", false);
				return relation;
			}
		}
		#endregion


			/// <summary>
		/// Used by the entity factory (SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryBase) to create a relation object which represents a relationship between
		/// the subtype with the name passed and this entity as defined in the designer as a (supertype/sub type) relationship.
		/// </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity side of the relation</param>
		/// <returns>IEntityRelation object which represents a relationship between this entity as the supertype and another sub type entity as defined in designer.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>
		/// Used by the entity factory (SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryBase) to create a relation object which represents a relationship between
		/// the supertype and this entity as defined in the designer as a (supertype/sub type) relationship.
		/// </summary>
		/// <returns>IEntityRelation object which represents a relationship between this entity as the sub type and the supertype as defined in designer.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewContactReasonRelations
	{
		internal static readonly IEntityRelation CrewContactHistoryEntityUsingCcrIdStatic;
		internal static readonly IEntityRelation CrewContactsScheduledEntityUsingCcrIdStatic;

		/// <summary>CTor</summary>
		static StaticCrewContactReasonRelations()
		{
			CrewContactHistoryEntityUsingCcrIdStatic = new CrewContactReasonRelations().CrewContactHistoryEntityUsingCcrId;
			CrewContactsScheduledEntityUsingCcrIdStatic = new CrewContactReasonRelations().CrewContactsScheduledEntityUsingCcrId;
		}
	}
}
