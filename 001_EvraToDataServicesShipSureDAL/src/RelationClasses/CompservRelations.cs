using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Compserv. </summary>
	public class CompservRelations
	{
		public CompservRelations()
		{
		}

		/// <summary>Returns all relations of this entity</summary>		
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Three many-to-one parents: Company, Comptype and VettingCategory. Loading the
			// related entities joins over all three foreign keys.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.ComptypeEntityUsingCmtId);
			toReturn.Add(this.VettingCategoryEntityUsingVcId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CompservEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: Compserv.CmpId - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// "Company" is the navigator on this side; false means a single related entity
				// rather than a collection.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompservFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompservEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompservEntity and ComptypeEntity over the m:1 relation they have, using the relation between the fields: Compserv.CmtId - Comptype.CmtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ComptypeEntityUsingCmtId
		{
			get
			{
				// The Comptype side of this relation mirrors
				// ComptypeRelations.CompservEntityUsingCmtId, which uses the "Compservs"
				// navigator; both must pair the same CmtId fields.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Comptype", false);
				// The primary key Comptype.CmtId comes first and the foreign key Compserv.CmtId
				// second.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ComptypeFields.CmtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompservFields.CmtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ComptypeEntity", false);
				// True marks Compserv as the foreign key side here, the reverse of the flags in
				// the Comptype 1:n relation.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompservEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompservEntity and VettingCategoryEntity over the m:1 relation they have, using the relation between the fields: Compserv.VcId - VettingCategory.VcId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VettingCategoryEntityUsingVcId
		{
			get
			{
				// Many-to-one to VettingCategory over VcId, so each Compserv row refers to at most
				// one category.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VettingCategory", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VettingCategoryFields.VcId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompservFields.VcId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompservEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompservEntity and an entity of the passed type name, which is a subtype of this entity. The subtype has to be in an inheritance hierarchy and have this entity as the root of the hierarchy. Will return null if the passed sub type is unknown.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>IEntityRelation instance</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so every name gives null.
			return null;
		}

		/// <summary>Returns ALWAYS null, because Compserv entity is the root of an inheritance hierarchy.</summary>
		/// <returns>null, because Compserv entity is the root of an inheritance hierarchy.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}

	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCompservRelations
	{
		/// <summary>
		/// Shared relation instances used during sync; they are built by separate temporary factory
		/// objects, so no instance is shared between them.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdStatic = new CompservRelations().CompanyEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ComptypeEntityUsingCmtIdStatic = new CompservRelations().ComptypeEntityUsingCmtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VettingCategoryEntityUsingVcIdStatic = new CompservRelations().VettingCategoryEntityUsingVcId;

		/// <summary>CTor</summary>
		static StaticCompservRelations()
		{
		}
	}
}
