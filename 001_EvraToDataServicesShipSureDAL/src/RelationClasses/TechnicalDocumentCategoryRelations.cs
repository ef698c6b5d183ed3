using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: TechnicalDocumentCategory. </summary>
	public class TechnicalDocumentCategoryRelations
	{
		/// <summary>CTor</summary>
		public TechnicalDocumentCategoryRelations()
		{
		}

		/// <summary>Gets all relations of the TechnicalDocumentCategoryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Only one relation is listed, so this list holds exactly one entry.
			toReturn.Add(this.TechnicalDocumentEntityUsingTdcId);
			return toReturn;
		}
		
		/// <summary>Returns a new IEntityRelation object, between TechnicalDocumentCategoryEntity and TechnicalDocumentEntity over the 1:n relation they have, using the relation between the fields: TechnicalDocumentCategory.TdcId - TechnicalDocument.TdcId</summary>
		public virtual IEntityRelation TechnicalDocumentEntityUsingTdcId
		{
			get
			{
				// A category can own many documents; a category with none gives an empty
				// "TechnicalDocuments" collection.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "TechnicalDocuments", true);
				// The category's TdcId is the key, and TechnicalDocument.TdcId refers to it.
				relation.AddEntityFieldPair<EntityField2>(TechnicalDocumentCategoryFields.TdcId, TechnicalDocumentFields.TdcId);
				// True marks the category as the entity this class belongs to, here on the primary
				// key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TechnicalDocumentCategoryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TechnicalDocumentEntity", false);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
	
	/// <summary>Static type instances of all the IEntityRelation implementations in this namespace. Assists in using the Relations without the need to instantiate.</summary>
	internal static class StaticTechnicalDocumentCategoryRelations
	{
		/// <summary>
		/// This instance is shared by all callers, so its field pair and inheritance info must not
		/// be changed.
		/// </summary>
		internal static readonly IEntityRelation TechnicalDocumentEntityUsingTdcIdStatic = new TechnicalDocumentCategoryRelations().TechnicalDocumentEntityUsingTdcId;

		/// <summary>CTor</summary>
		static StaticTechnicalDocumentCategoryRelations()
		{
		}
	}
}
