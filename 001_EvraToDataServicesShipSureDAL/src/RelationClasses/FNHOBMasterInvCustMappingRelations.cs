using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FNHOBMasterInvCustMapping. </summary>
	public class FNHOBMasterInvCustMappingRelations
	{
		/// <summary>CTor</summary>
		public FNHOBMasterInvCustMappingRelations()
		{
		}

		/// <summary>Gets all relations of the FNHOBMasterInvCustMappingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list follows declaration order, and each entry is built fresh by its getter, so
			// callers may alter what they get without touching another caller's copy.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.AcccompanyEntityUsingCustomerCoyId);
			toReturn.Add(this.FNHOBMasterInvTemplateEntityUsingHmiId);
			toReturn.Add(this.CompanyEntityUsingCustomerCmpId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between FNHOBMasterInvCustMappingEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// FNHOBMasterInvCustMapping.CustomerCoyId - Acccompany.CoyId
		/// </summary>
		public virtual IEntityRelation AcccompanyEntityUsingCustomerCoyId
		{
			get
			{
				// The name "Acccompany" is the navigator mapped on this entity; the false flag
				// marks this side as not holding the primary key.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				// AddEntityFieldPair takes the primary-key field first and the foreign-key field
				// second, so CoyId on Acccompany comes before CustomerCoyId here.
				relation.AddEntityFieldPair(AcccompanyFields.CoyId, FNHOBMasterInvCustMappingFields.CustomerCoyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				// True marks this entity as the foreign-key side, matching the false passed for
				// the related entity one line above.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBMasterInvCustMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FNHOBMasterInvCustMappingEntity and FNHOBMasterInvTemplateEntity over the m:1 relation they have, using the relation between the fields:
		/// FNHOBMasterInvCustMapping.HmiId - FNHOBMasterInvTemplate.HmiId
		/// </summary>
		public virtual IEntityRelation FNHOBMasterInvTemplateEntityUsingHmiId
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FNHOBMasterInvTemplate", false);
				// HmiId joins this mapping to its template, and FNHOBMasterInvTemplateRelations
				// declares the same pair from the template side as one-to-many.
				relation.AddEntityFieldPair(FNHOBMasterInvTemplateFields.HmiId, FNHOBMasterInvCustMappingFields.HmiId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBMasterInvTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBMasterInvCustMappingEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FNHOBMasterInvCustMappingEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// FNHOBMasterInvCustMapping.CustomerCmpId - Company.CmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingCustomerCmpId
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// The mapping holds two company keys, CustomerCoyId to Acccompany and
				// CustomerCmpId to Company, each with its own separate relation.
				relation.AddEntityFieldPair(CompanyFields.CmpId, FNHOBMasterInvCustMappingFields.CustomerCmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBMasterInvCustMappingEntity", true);
				return relation;
			}
		}
	
		/// <summary>Returns the relation object belonging to the type with name subTypeEntityName which sits on the opposite side of the relation this type (targetType)
		/// has with that type. This type has no subtype relations, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null tells the caller that no subtype relation exists, because this entity has no
			// inheritance hierarchy.
			return null;
		}

		/// <summary>Returns the IEntityRelation object for a relation which sits one level up the inheritance hierarchy.
		/// This type has no super type, so null is returned.</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFNHOBMasterInvCustMappingRelations
	{
		/// <summary>
		/// Each static field builds a throwaway instance once and keeps its relation for reuse, so
		/// the relation is created at type initialisation and not each time it is read.
		/// </summary>
		internal static readonly IEntityRelation AcccompanyEntityUsingCustomerCoyIdStatic = new FNHOBMasterInvCustMappingRelations().AcccompanyEntityUsingCustomerCoyId;
		internal static readonly IEntityRelation FNHOBMasterInvTemplateEntityUsingHmiIdStatic = new FNHOBMasterInvCustMappingRelations().FNHOBMasterInvTemplateEntityUsingHmiId;
		internal static readonly IEntityRelation CompanyEntityUsingCustomerCmpIdStatic = new FNHOBMasterInvCustMappingRelations().CompanyEntityUsingCustomerCmpId;

		/// <summary>CTor</summary>
		static StaticFNHOBMasterInvCustMappingRelations()
		{
		}
	}
}
