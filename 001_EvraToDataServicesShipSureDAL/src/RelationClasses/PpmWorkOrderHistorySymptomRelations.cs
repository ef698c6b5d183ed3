namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

            
    /// <summary>Implements the relations factory for the entity: PpmWorkOrderHistorySymptom. </summary>
	public class PpmWorkOrderHistorySymptomRelations
	{

		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderHistorySymptomEntity and PpmWorkOrderSymptomEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmWorkOrderHistorySymptom.PwsId - PpmWorkOrderSymptom.PwsId</summary>
		public virtual IEntityRelation PpmWorkOrderSymptomEntityUsingPwsId
		{
			get
			{
				// The false flag marks the symptom link as not weak.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmWorkOrderSymptom" , false);
				// PpmWorkOrderSymptom.PwsId is on the primary-key side and the history symptom's
				// PwsId is on the foreign-key side.
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmWorkOrderSymptomFields.PwsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmWorkOrderHistorySymptomFields.PwsId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderSymptomEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderHistorySymptomEntity", true);
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between PpmWorkOrderHistorySymptomEntity and WorkOrderHistoryEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmWorkOrderHistorySymptom.PwhId - WorkOrderHistory.PwhId</summary>
		public virtual IEntityRelation WorkOrderHistoryEntityUsingPwhId
		{
			get
			{
				// This link ties each symptom row to its parent work order history record.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "WorkOrderHistory" , false);
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmWorkOrderHistorySymptomFields.PwhId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderHistorySymptomEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns all IEntityRelation objects, for relations of this entity with a direction of this entity as the source of the relation.</summary>
		public virtual List<IEntityRelation> GetAllRelations() {
			// The list holds two relations: symptom and work order history.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PpmWorkOrderSymptomEntityUsingPwsId);
			toReturn.Add(this.WorkOrderHistoryEntityUsingPwhId);
			return toReturn;
		}

		/// <summary>Stub method which returns null. This entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Stub method which returns null. This entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}


	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmWorkOrderHistorySymptomRelations
	{
		/// <summary>
		/// The static copies are built once when the class is first used and shared for syncing.
		/// </summary>
		internal static readonly IEntityRelation PpmWorkOrderSymptomEntityUsingPwsIdStatic = new PpmWorkOrderHistorySymptomRelations().PpmWorkOrderSymptomEntityUsingPwsId;
		internal static readonly IEntityRelation WorkOrderHistoryEntityUsingPwhIdStatic = new PpmWorkOrderHistorySymptomRelations().WorkOrderHistoryEntityUsingPwhId;

		/// <summary>CTor</summary>
		static StaticPpmWorkOrderHistorySymptomRelations()
		{
		}
	}
}
