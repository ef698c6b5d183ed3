using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CompServStaging. </summary>
	public class CompServStagingRelations
	{
		public CompServStagingRelations()
		{
		}

		/// <summary>Returns all relations of this entity</summary>		
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Same three parents as Compserv, plus VettingRequest, which makes four many-to-one
			// relations in this order.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.ComptypeEntityUsingCmtId);
			toReturn.Add(this.VettingCategoryEntityUsingVcId);
			toReturn.Add(this.VettingRequestEntityUsingVrId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CompServStagingEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields: CompServStaging.CmpId - Company.CmpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				// Many-to-one to Company over CmpId; false means a single reference.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompServStagingFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompServStagingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompServStagingEntity and ComptypeEntity over the m:1 relation they have, using the relation between the fields: CompServStaging.CmtId - Comptype.CmtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ComptypeEntityUsingCmtId
		{
			get
			{
				// The counterpart is ComptypeRelations.CompServStagingEntityUsingCmtId
				// ("CompServStagings"); both sides must keep the same field pair.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Comptype", false);
				// The primary key field comes first and the foreign key field second; swapping
				// them reverses parent and child.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ComptypeFields.CmtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompServStagingFields.CmtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ComptypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompServStagingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompServStagingEntity and VettingCategoryEntity over the m:1 relation they have, using the relation between the fields: CompServStaging.VcId - VettingCategory.VcId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VettingCategoryEntityUsingVcId
		{
			get
			{
				// Many-to-one to VettingCategory over VcId, built the same way as the Compserv
				// relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VettingCategory", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VettingCategoryFields.VcId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompServStagingFields.VcId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompServStagingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompServStagingEntity and VettingRequestEntity over the m:1 relation they have, using the relation between the fields: CompServStaging.VrId - VettingRequest.VrId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VettingRequestEntityUsingVrId
		{
			get
			{
				// This relation to VettingRequest over VrId is the one this staging entity has and
				// Compserv does not.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VettingRequest", false);
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VettingRequestFields.VrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompServStagingFields.VrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VettingRequestEntity", false);
				// This entity is the foreign key side, so true is passed; the primary key side
				// entity is looked up with false.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompServStagingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompServStagingEntity and an entity of the passed type name, which is a subtype of this entity. The subtype has to be in an inheritance hierarchy and have this entity as the root of the hierarchy. Will return null if the passed sub type is unknown.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>IEntityRelation instance</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so the result is null for every name.
			return null;
		}

		/// <summary>Returns ALWAYS null, because CompServStaging entity is the root of an inheritance hierarchy.</summary>
		/// <returns>null, because CompServStaging entity is the root of an inheritance hierarchy.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}

	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCompServStagingRelations
	{
		/// <summary>
		/// One static field for each relation in GetAllRelations; add the static field when a
		/// relation property is added, so that sync can use it.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdStatic = new CompServStagingRelations().CompanyEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ComptypeEntityUsingCmtIdStatic = new CompServStagingRelations().ComptypeEntityUsingCmtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VettingCategoryEntityUsingVcIdStatic = new CompServStagingRelations().VettingCategoryEntityUsingVcId;
		/// <summary>
		/// Initialized in declaration order when the class is first used, and never rebuilt
		/// afterwards.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VettingRequestEntityUsingVrIdStatic = new CompServStagingRelations().VettingRequestEntityUsingVrId;

		/// <summary>CTor</summary>
		static StaticCompServStagingRelations()
		{
		}
	}
}
