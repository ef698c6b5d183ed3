namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: TechnicalDocument. </summary>
	public class TechnicalDocumentRelations
	{
		/// <summary>CTor</summary>
		public TechnicalDocumentRelations()
		{
		}

		/// <summary>Gets all relations of the TechnicalDocumentEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call and each getter below makes a fresh relation
			// object, so callers may change what they get back without touching other callers or
			// the static copies.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CloudDocumentEntityUsingFkMatchedId);
			toReturn.Add(this.CompanyEntityUsingSourceId);
			toReturn.Add(this.DocCategoryEntityUsingDctId);
			toReturn.Add(this.TechnicalDocumentCategoryEntityUsingTdcId);
			return toReturn;
		}

		/// <summary>Returns the relation to the subtype with the name specified. This entity has no subtypes, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype. This entity has no supertype, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}



		/// <summary>Returns a new IEntityRelation object, between TechnicalDocumentEntity and CloudDocumentEntity over the 1:1 relation they have, using the relation between the fields: TechnicalDocument.DocId - CloudDocument.FkMatchedId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudDocumentEntityUsingFkMatchedId
		{
			get
			{
				// Marked OneToOne with TechnicalDocument on the primary-key side: DocId is the key
				// and CloudDocument.FkMatchedId holds the foreign key, so at most one cloud
				// document matches each technical document.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CloudDocument", true);
				// Field order is primary-key side first: TechnicalDocument.DocId, then
				// CloudDocument.FkMatchedId. Swapping them would flip which table is treated as
				// holding the foreign key.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.TechnicalDocumentFields.DocId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CloudDocumentFields.FkMatchedId);
				// The true flag marks this entity as the primary-key side, matching the PK/FK
				// roles set on the relation above.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TechnicalDocumentEntity", true );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CloudDocumentEntity", false );
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between TechnicalDocumentEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: TechnicalDocument.SourceId - Company.CmpId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingSourceId
		{
			get
			{
				// ManyToOne here, so Company is the primary-key side and the pair below starts
				// with Company.CmpId, not with this entity's SourceId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// The key field is named SourceId here and CmpId on Company; the join relies on
				// this pairing, not on the names matching.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.TechnicalDocumentFields.SourceId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false );
				// This entity is the foreign-key side, hence the true flag on this call rather
				// than on the Company call above it.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TechnicalDocumentEntity", true );
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between TechnicalDocumentEntity and DocCategoryEntity over the m:1 relation they have, using the relation between the fields: TechnicalDocument.DctId - DocCategory.DctId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocCategoryEntityUsingDctId
		{
			get
			{
				// Both sides use a field named DctId, but the PK side is DocCategory, so its field
				// goes first in the pair below.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DocCategory", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DocCategoryFields.DctId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.TechnicalDocumentFields.DctId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocCategoryEntity", false );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TechnicalDocumentEntity", true );
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between TechnicalDocumentEntity and TechnicalDocumentCategoryEntity over the m:1 relation they have, using the relation between the fields: TechnicalDocument.TdcId - TechnicalDocumentCategory.TdcId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TechnicalDocumentCategoryEntityUsingTdcId
		{
			get
			{
				// The same ManyToOne layout as DocCategory: TechnicalDocumentCategory.TdcId is the
				// key, TechnicalDocument.TdcId refers to it.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "TechnicalDocumentCategory", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.TechnicalDocumentCategoryFields.TdcId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.TechnicalDocumentFields.TdcId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TechnicalDocumentCategoryEntity", false );
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TechnicalDocumentEntity", true );
				return relation;
			}
		}

	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticTechnicalDocumentRelations
	{
		/// <summary>
		/// Each static field is built once, on first use of this class, from a throwaway factory
		/// instance. These shared objects are reused for syncing, so code that reads them must not
		/// change them.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudDocumentEntityUsingFkMatchedIdStatic = new TechnicalDocumentRelations().CloudDocumentEntityUsingFkMatchedId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingSourceIdStatic = new TechnicalDocumentRelations().CompanyEntityUsingSourceId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DocCategoryEntityUsingDctIdStatic = new TechnicalDocumentRelations().DocCategoryEntityUsingDctId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TechnicalDocumentCategoryEntityUsingTdcIdStatic = new TechnicalDocumentRelations().TechnicalDocumentCategoryEntityUsingTdcId;

		/// <summary>CTor</summary>
		static StaticTechnicalDocumentRelations()
		{
		}
	}
}
