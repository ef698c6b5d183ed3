using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwtrainingMatrixTemplateDate. </summary>
	public class CrwtrainingMatrixTemplateDateRelations
	{
		/// <summary>CTor</summary>
		public CrwtrainingMatrixTemplateDateRelations()
		{
		}

		/// <summary>Gets all relations of the CrwtrainingMatrixTemplateDateEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations() 
		{
			// Both relations are many-to-one, so this entity always holds the foreign keys.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrewTrainingMatrixTemplateEntityUsingTmtId);
			toReturn.Add(this.CrewDocumentTypeEntityUsingDocId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between CrwtrainingMatrixTemplateDateEntity and CrewTrainingMatrixTemplateEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewTrainingMatrixTemplate.Id - CrwtrainingMatrixTemplateDate.TmtId
		/// </summary>
		public virtual IEntityRelation CrewTrainingMatrixTemplateEntityUsingTmtId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewTrainingMatrixTemplate", false);
				// The template's key is named Id while the foreign key here is TmtId, so the names
				// do not line up.
				relation.AddEntityFieldPair(CrewTrainingMatrixTemplateFields.Id, CrwtrainingMatrixTemplateDateFields.TmtId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingMatrixTemplateEntity");
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwtrainingMatrixTemplateDateEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwtrainingMatrixTemplateDateEntity and CrewDocumentTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// CrewDocumentType.DocId - CrwtrainingMatrixTemplateDate.DocId
		/// </summary>
		public virtual IEntityRelation CrewDocumentTypeEntityUsingDocId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewDocumentType", false);
				// Document types are matched on DocId on both sides.
				relation.AddEntityFieldPair(CrewDocumentTypeFields.DocId, CrwtrainingMatrixTemplateDateFields.DocId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewDocumentTypeEntity");
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwtrainingMatrixTemplateDateEntity", true);

				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		
		#endregion

		#region Included code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrwtrainingMatrixTemplateDateRelations
	{
		/// <summary>
		/// Shared, cached relation; callers must not change it, since every user sees the same
		/// instance.
		/// </summary>
		internal static readonly IEntityRelation CrewTrainingMatrixTemplateEntityUsingTmtIdStatic = new CrwtrainingMatrixTemplateDateRelations().CrewTrainingMatrixTemplateEntityUsingTmtId;
		internal static readonly IEntityRelation CrewDocumentTypeEntityUsingDocIdStatic = new CrwtrainingMatrixTemplateDateRelations().CrewDocumentTypeEntityUsingDocId;

		/// <summary>CTor</summary>
		static StaticCrwtrainingMatrixTemplateDateRelations()
		{
		}
	}
}
