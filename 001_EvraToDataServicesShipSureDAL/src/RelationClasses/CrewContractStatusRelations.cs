using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewContractStatus. </summary>
	public class CrewContractStatusRelations
	{
		/// <summary>CTor</summary>
		public CrewContractStatusRelations()
		{
		}

		/// <summary>Gets all relations of the CrewContractStatusEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Both relations go one-to-many from the status. They are the reverse ends of the
			// CtsId links that the detail and log entities define.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewContractDetailEntityUsingCtsId);
			toReturn.Add(this.CrewContractLogEntityUsingCtsId);
			return toReturn;
		}
		
		
		/// <summary>Returns a new IEntityRelation object, between CrewContractStatusEntity and CrewContractDetailEntity over the 1:n relation they have, using the relation between the fields: CrewContractStatus.CtsId - CrewContractDetail.CtsId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractDetailEntityUsingCtsId
		{
			get
			{
				// The plural navigator "CrewContractDetails" and the true flag mark the status as
				// the primary key side. One status can be shared by many details.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewContractDetails", true);
				// The primary key field is listed first and the foreign key field second, the same
				// order used by the many-to-one relations on the other side.
				relation.AddEntityFieldPair(CrewContractStatusFields.CtsId, CrewContractDetailFields.CtsId);
				// Here the status is the primary key side, so its lookup passes true. The
				// many-to-one relation on the log passes false for the same entity.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", false);

				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewContractStatusEntity and CrewContractLogEntity over the 1:n relation they have, using the relation between the fields: CrewContractStatus.CtsId - CrewContractLog.CtsId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractLogEntityUsingCtsId
		{
			get
			{
				// This is the reverse of
				// CrewContractLogRelations.CrewContractStatusEntityUsingCtsId. Both must join on
				// the same CtsId field pair.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewContractLogs", true);
				relation.AddEntityFieldPair(CrewContractStatusFields.CtsId, CrewContractLogFields.CtsId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractStatusEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractLogEntity", false);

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
	internal static class StaticCrewContractStatusRelations
	{
		/// <summary>
		/// These are shared static copies of the two one-to-many relations, built once on first
		/// use.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractDetailEntityUsingCtsIdStatic = new CrewContractStatusRelations().CrewContractDetailEntityUsingCtsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractLogEntityUsingCtsIdStatic = new CrewContractStatusRelations().CrewContractLogEntityUsingCtsId;
	}
}
