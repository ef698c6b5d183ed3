using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewContractServiceMap. </summary>
	public class CrewContractServiceMapRelations
	{
		/// <summary>CTor</summary>
		public CrewContractServiceMapRelations()
		{
		}

		/// <summary>Gets all relations of the CrewContractServiceMapEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Both relations are many-to-one, so a service map row points at one contract detail
			// and one service detail.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewContractDetailEntityUsingCcdId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetId);
			return toReturn;
		}
		
		
		/// <summary>Returns a new IEntityRelation object, between CrewContractServiceMapEntity and CrewContractDetailEntity over the m:1 relation they have, using the relation between the fields: CrewContractServiceMap.CcdId - CrewContractDetail.CcdId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractDetailEntityUsingCcdId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewContractDetail", false);
				// The CcdId join has the same shape as in the log and signature status relations.
				// The detail side is always the primary key side, and the map holds the foreign
				// key.
				relation.AddEntityFieldPair(CrewContractDetailFields.CcdId, CrewContractServiceMapFields.CcdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractServiceMapEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewContractServiceMapEntity and CrewServiceDetailEntity over the m:1 relation they have, using the relation between the fields: CrewContractServiceMap.SetId - CrewServiceDetail.SetId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			get
			{
				// The navigator name "CrewServiceDetail" is singular, which matches the m:1
				// direction. The related entity is reached through SetId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceDetail", false);
				// The primary key field of the service detail comes first, then the map's foreign
				// key field of the same name.
				relation.AddEntityFieldPair(CrewServiceDetailFields.SetId, CrewContractServiceMapFields.SetId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractServiceMapEntity", true);

				return relation;
			}
		}			

		/// <summary>Gets a subtype relation of the type specified. If there is no subtype relation defined for the subtype specified, it will return null.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>IEntityRelation instance if there is a subtype relation for the subtype entity specified, otherwise null.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// no sub type relations, return nothing
			return null;
		}
		
		/// <summary> Gets the super type relation. If there is no supertype, it returns NULL, otherwise it returns a the IEntityRelation object to the supertype</summary>
		/// <returns>IEntityRelation if there is a supertype defined for this entity, otherwise null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// no super type relations, return nothing
			return null;
		}
	}
		
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewContractServiceMapRelations
	{
		/// <summary>
		/// These are shared single instances, built once per application domain. They are created
		/// through a throwaway instance of the relations class.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractDetailEntityUsingCcdIdStatic = new CrewContractServiceMapRelations().CrewContractDetailEntityUsingCcdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CrewContractServiceMapRelations().CrewServiceDetailEntityUsingSetId;
	}
}
