namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
    using System.Xml.Serialization;
    using System.Collections.Generic;

    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

            
    /// <summary>Implements the relations factory for the entity: PpmworkOrderHistoryParameterMapping. </summary>
	public class PpmworkOrderHistoryParameterMappingRelations
	{

		/// <summary>Returns a new IEntityRelation object, between PpmworkOrderHistoryParameterMappingEntity and JsaAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmworkOrderHistoryParameterMapping.JslId - JsaAttributeLookup.JslId</summary>
		public virtual IEntityRelation JsaAttributeLookupEntityUsingJslId
		{
			// Each read returns a new relation object.
			get
			{
				// The false flag marks the attribute lookup link as not weak.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "JsaAttributeLookup" , false);
				// JsaAttributeLookup.JslId is on the primary-key side and the mapping's JslId is
				// on the foreign-key side.
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaAttributeLookupFields.JslId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmworkOrderHistoryParameterMappingFields.JslId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryParameterMappingEntity", true);
				return relation;
			}
		}

		
		/// <summary>Returns a new IEntityRelation object, between PpmworkOrderHistoryParameterMappingEntity and WorkOrderHistoryEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmworkOrderHistoryParameterMapping.PwhId - WorkOrderHistory.PwhId</summary>
		public virtual IEntityRelation WorkOrderHistoryEntityUsingPwhId
		{
			get
			{
				// This link ties the parameter mapping row to its parent work order history
				// record.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "WorkOrderHistory" , false);
				relation.AddEntityFieldPair<EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderHistoryFields.PwhId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmworkOrderHistoryParameterMappingFields.PwhId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderHistoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmworkOrderHistoryParameterMappingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns all IEntityRelation objects, for relations of this entity with a direction of this entity as the source of the relation.</summary>
		public virtual List<IEntityRelation> GetAllRelations() {
			// The list holds two relations, added in the same order the properties are declared.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.JsaAttributeLookupEntityUsingJslId);
			toReturn.Add(this.WorkOrderHistoryEntityUsingPwhId);
			return toReturn;
		}	

		/// <summary>Stub method which returns null. This entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>Stub method which returns null. This entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}


	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmworkOrderHistoryParameterMappingRelations
	{
		/// <summary>
		/// The static copies are built once when the class is first used and shared for syncing.
		/// </summary>
		internal static readonly IEntityRelation JsaAttributeLookupEntityUsingJslIdStatic = new PpmworkOrderHistoryParameterMappingRelations().JsaAttributeLookupEntityUsingJslId;
		internal static readonly IEntityRelation WorkOrderHistoryEntityUsingPwhIdStatic = new PpmworkOrderHistoryParameterMappingRelations().WorkOrderHistoryEntityUsingPwhId;

		/// <summary>CTor</summary>
		static StaticPpmworkOrderHistoryParameterMappingRelations()
		{
		}
	}
}
