using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewContractSignatureStatus. </summary>
	public class CrewContractSignatureStatusRelations
	{
		/// <summary>CTor</summary>
		public CrewContractSignatureStatusRelations()
		{
		}

		/// <summary>Gets all relations of the CrewContractSignatureStatusEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds only the many-to-one link to the contract detail. No relation
			// starting from this entity leads anywhere else.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewContractDetailEntityUsingCcdId);
			return toReturn;
		}
		
		
		/// <summary>Returns a new IEntityRelation object, between CrewContractSignatureStatusEntity and CrewContractDetailEntity over the m:1 relation they have, using the relation between the fields: CrewContractSignatureStatus.CcdId - CrewContractDetail.CcdId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractDetailEntityUsingCcdId
		{
			get
			{
				// False marks the signature status as the foreign key side of this relation. The
				// detail row it points at is the single side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewContractDetail", false);
				// The detail's CcdId is the primary key field and is listed first. The signature
				// status's CcdId is the foreign key field.
				relation.AddEntityFieldPair(CrewContractDetailFields.CcdId, CrewContractSignatureStatusFields.CcdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractSignatureStatusEntity", true);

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
	internal static class StaticCrewContractSignatureStatusRelations
	{
		/// <summary>
		/// This one shared relation object is reused for syncing. Its field pair must stay in line
		/// with the instance getter it copies.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractDetailEntityUsingCcdIdStatic = new CrewContractSignatureStatusRelations().CrewContractDetailEntityUsingCcdId;
	}
}
