using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewContractTemplateSignatureMap. </summary>
	public class CrewContractTemplateSignatureMapRelations
	{
		/// <summary>CTor</summary>
		public CrewContractTemplateSignatureMapRelations()
		{
		}

		/// <summary>Gets all relations of the CrewContractTemplateSignatureMapEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The only link is back to the owning template through TmpId.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewContractTemplateEntityUsingTmpId);
			return toReturn;
		}
		
		
		/// <summary>Returns a new IEntityRelation object, between CrewContractTemplateSignatureMapEntity and CrewContractTemplateEntity over the m:1 relation they have, using the relation between the fields: CrewContractTemplateSignatureMap.TmpId - CrewContractTemplate.TmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractTemplateEntityUsingTmpId
		{
			get
			{
				// The singular navigator "CrewContractTemplate" and the false flag mark the
				// signature map as the foreign key side. This matches the one-to-many relation
				// declared on the template.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewContractTemplate", false);
				// The template's TmpId is the primary key field and is listed first. The map's
				// TmpId is the foreign key field.
				relation.AddEntityFieldPair(CrewContractTemplateFields.TmpId, CrewContractTemplateSignatureMapFields.TmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractTemplateSignatureMapEntity", true);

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
	internal static class StaticCrewContractTemplateSignatureMapRelations
	{
		/// <summary>
		/// This shared copy must describe the same join as
		/// CrewContractTemplateRelations.CrewContractTemplateSignatureMapEntityUsingTmpId, seen
		/// from the other end.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractTemplateEntityUsingTmpIdStatic = new CrewContractTemplateSignatureMapRelations().CrewContractTemplateEntityUsingTmpId;
	}
}
