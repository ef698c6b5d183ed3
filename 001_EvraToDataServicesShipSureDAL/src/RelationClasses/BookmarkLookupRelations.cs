namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BookmarkLookup. </summary>
	public class BookmarkLookupRelations
	{
		/// <summary>CTor</summary>
		public BookmarkLookupRelations()
		{
		}

		/// <summary>Gets all relations of the BookmarkLookupEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The four bookmark relations all join on the same BklId key. This entity is the
			// primary-key side in every one of them.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.JsaBookmarkEntityUsingBklId);
			toReturn.Add(this.MocBookmarkEntityUsingBklId);
			toReturn.Add(this.RiskAssessmentGenericBookmarkEntityUsingBklId);
			toReturn.Add(this.RiskAssessmentVesselBookmarkEntityUsingBklId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BookmarkLookupEntity and JsaBookmarkEntity over the 1:n relation they have, using the relation between the fields:
		/// BookmarkLookup.BklId - JSABookmark.BklId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaBookmarkEntityUsingBklId
		{
			get
			{
				// OneToMany with true means this lookup is the primary-key side. "JsaBookmarks" is
				// the name of the collection on the lookup.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaBookmarks", true);
				// The lookup's BklId goes first as the primary key, and the bookmark's BklId is
				// the foreign key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BookmarkLookupFields.BklId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaBookmarkFields.BklId);
				// True here and false on the bookmark below must match the direction set in the
				// constructor.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BookmarkLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaBookmarkEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BookmarkLookupEntity and MocBookmarkEntity over the 1:n relation they have, using the relation between the fields:
		/// BookmarkLookup.BklId - MOCBookmark.BklId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocBookmarkEntityUsingBklId
		{
			get
			{
				// Built the same way as the JSA relation, with only the target collection
				// "MocBookmarks" changed.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocBookmarks", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BookmarkLookupFields.BklId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocBookmarkFields.BklId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BookmarkLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocBookmarkEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BookmarkLookupEntity and RiskAssessmentGenericBookmarkEntity over the 1:n relation they have, using the relation between the fields:
		/// BookmarkLookup.BklId - RiskAssessmentGenericBookmark.BklId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentGenericBookmarkEntityUsingBklId
		{
			get
			{
				// This one maps to the "RiskAssessmentGenericBookmarks" collection, again with the
				// lookup on the primary-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RiskAssessmentGenericBookmarks", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BookmarkLookupFields.BklId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentGenericBookmarkFields.BklId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BookmarkLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentGenericBookmarkEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between BookmarkLookupEntity and RiskAssessmentVesselBookmarkEntity over the 1:n relation they have, using the relation between the fields:
		/// BookmarkLookup.BklId - RiskAssessmentVesselBookmark.BklId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentVesselBookmarkEntityUsingBklId
		{
			get
			{
				// This one maps to the "RiskAssessmentVesselBookmarks" collection. The key pair
				// and direction match the other three.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RiskAssessmentVesselBookmarks", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BookmarkLookupFields.BklId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.RiskAssessmentVesselBookmarkFields.BklId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BookmarkLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentVesselBookmarkEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns the relation object of the subtype which entityname is specified. If the entityname isn't a valid subtype entityname, the method will return null </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so this always gives null.
			return null;
		}
		
		/// <summary>Returns the relation object which points to the supertype of this entity</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so this always gives null.
			return null;
		}
		
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticBookmarkLookupRelations
	{
		/// <summary>
		/// Each shared relation is built once, on first use of this class. Every reader shares that
		/// one instance.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaBookmarkEntityUsingBklIdStatic = new BookmarkLookupRelations().JsaBookmarkEntityUsingBklId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocBookmarkEntityUsingBklIdStatic = new BookmarkLookupRelations().MocBookmarkEntityUsingBklId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentGenericBookmarkEntityUsingBklIdStatic = new BookmarkLookupRelations().RiskAssessmentGenericBookmarkEntityUsingBklId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RiskAssessmentVesselBookmarkEntityUsingBklIdStatic = new BookmarkLookupRelations().RiskAssessmentVesselBookmarkEntityUsingBklId;

		/// <summary>CTor</summary>
		static StaticBookmarkLookupRelations()
		{
		}
	}
}
