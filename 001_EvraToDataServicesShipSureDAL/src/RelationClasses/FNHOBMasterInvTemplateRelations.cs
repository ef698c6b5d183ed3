using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FNHOBMasterInvTemplate. </summary>
	public class FNHOBMasterInvTemplateRelations
	{
		/// <summary>CTor</summary>
		public FNHOBMasterInvTemplateRelations()
		{
		}

		/// <summary>Gets all relations of the FNHOBMasterInvTemplateEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Seven relations are returned: one one-to-many relation to the customer mappings,
			// then six many-to-one lookups in declaration order.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FNHOBMasterInvCustMappingEntityUsingHmiId);
			toReturn.Add(this.AcccompanyEntityUsingSrcCoyId);
			toReturn.Add(this.BankDetailEntityUsingBadId);
			toReturn.Add(this.FNAttributeLookupEntityUsingFnlLineAttribute);
			toReturn.Add(this.CompanyEntityUsingSrcCmpId);
			toReturn.Add(this.CurrencyEntityUsingCurId);
			toReturn.Add(this.DepartmentEntityUsingDepId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between FNHOBMasterInvTemplateEntity and FNHOBMasterInvCustMappingEntity over the 1:n relation they have, using the relation between the fields:
		/// FNHOBMasterInvTemplate.HmiId - FNHOBMasterInvCustMapping.HmiId
		/// </summary>
		public virtual IEntityRelation FNHOBMasterInvCustMappingEntityUsingHmiId
		{
			get
			{
				// This is the one-to-many side, so the navigator name is plural and the true flag
				// marks this template as the side holding the primary key.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNHOBMasterInvCustMappings", true);
				// Even on the one-to-many side, the template's HmiId is passed first as the
				// primary key, with the mapping's HmiId second as the foreign key.
				relation.AddEntityFieldPair(FNHOBMasterInvTemplateFields.HmiId, FNHOBMasterInvCustMappingFields.HmiId);
				// The inheritance flags are the reverse of those in the many-to-one relations
				// below, because here the template is the primary-key side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBMasterInvTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBMasterInvCustMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FNHOBMasterInvTemplateEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// FNHOBMasterInvTemplate.SrcCoyId - Acccompany.CoyId
		/// </summary>
		public virtual IEntityRelation AcccompanyEntityUsingSrcCoyId
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				// SrcCoyId is the template's source company in Acccompany;
				// CompanyEntityUsingSrcCmpId below links a separate field to Company.
				relation.AddEntityFieldPair(AcccompanyFields.CoyId, FNHOBMasterInvTemplateFields.SrcCoyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBMasterInvTemplateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FNHOBMasterInvTemplateEntity and BankDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// FNHOBMasterInvTemplate.BadId - BankDetail.BadId
		/// </summary>
		public virtual IEntityRelation BankDetailEntityUsingBadId
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BankDetail", false);
				relation.AddEntityFieldPair(BankDetailFields.BadId, FNHOBMasterInvTemplateFields.BadId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BankDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBMasterInvTemplateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FNHOBMasterInvTemplateEntity and FNAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// FNHOBMasterInvTemplate.FnlLineAttribute - FNAttributeLookup.FnlId
		/// </summary>
		public virtual IEntityRelation FNAttributeLookupEntityUsingFnlLineAttribute
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FNAttributeLookup", false);
				// The foreign-key field FnlLineAttribute is paired with FnlId on the attribute
				// lookup, so the field names on the two sides differ.
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, FNHOBMasterInvTemplateFields.FnlLineAttribute);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBMasterInvTemplateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FNHOBMasterInvTemplateEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// FNHOBMasterInvTemplate.SrcCmpId - Company.CmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingSrcCmpId
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				// The Company link uses SrcCmpId, which is a different field from SrcCoyId, so
				// both company relations can be joined in one query without clashing.
				relation.AddEntityFieldPair(CompanyFields.CmpId, FNHOBMasterInvTemplateFields.SrcCmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBMasterInvTemplateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FNHOBMasterInvTemplateEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields:
		/// FNHOBMasterInvTemplate.CurId - Currency.CurId
		/// </summary>
		public virtual IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				// Every many-to-one getter has the same shape: the related entity's key is paired
				// with this template's foreign key, and this template is flagged as the
				// foreign-key side.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);
				relation.AddEntityFieldPair(CurrencyFields.CurId, FNHOBMasterInvTemplateFields.CurId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBMasterInvTemplateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FNHOBMasterInvTemplateEntity and DepartmentEntity over the m:1 relation they have, using the relation between the fields:
		/// FNHOBMasterInvTemplate.DepId - Department.DepId
		/// </summary>
		public virtual IEntityRelation DepartmentEntityUsingDepId
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Department", false);
				relation.AddEntityFieldPair(DepartmentFields.DepId, FNHOBMasterInvTemplateFields.DepId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBMasterInvTemplateEntity", true);
				return relation;
			}
		}
	
		/// <summary>Returns the relation object belonging to the type with name subTypeEntityName which sits on the opposite side of the relation this type (targetType)
		/// has with that type. This type has no subtype relations, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so the name argument is ignored and null is always
			// returned.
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
	internal static class StaticFNHOBMasterInvTemplateRelations
	{
		/// <summary>
		/// These shared instances are used internally when related entities are synced, so they
		/// must stay identical to what the matching getters return.
		/// </summary>
		internal static readonly IEntityRelation FNHOBMasterInvCustMappingEntityUsingHmiIdStatic = new FNHOBMasterInvTemplateRelations().FNHOBMasterInvCustMappingEntityUsingHmiId;
		internal static readonly IEntityRelation AcccompanyEntityUsingSrcCoyIdStatic = new FNHOBMasterInvTemplateRelations().AcccompanyEntityUsingSrcCoyId;
		internal static readonly IEntityRelation BankDetailEntityUsingBadIdStatic = new FNHOBMasterInvTemplateRelations().BankDetailEntityUsingBadId;
		internal static readonly IEntityRelation FNAttributeLookupEntityUsingFnlLineAttributeStatic = new FNHOBMasterInvTemplateRelations().FNAttributeLookupEntityUsingFnlLineAttribute;
		internal static readonly IEntityRelation CompanyEntityUsingSrcCmpIdStatic = new FNHOBMasterInvTemplateRelations().CompanyEntityUsingSrcCmpId;
		internal static readonly IEntityRelation CurrencyEntityUsingCurIdStatic = new FNHOBMasterInvTemplateRelations().CurrencyEntityUsingCurId;
		internal static readonly IEntityRelation DepartmentEntityUsingDepIdStatic = new FNHOBMasterInvTemplateRelations().DepartmentEntityUsingDepId;

		/// <summary>CTor</summary>
		static StaticFNHOBMasterInvTemplateRelations()
		{
		}
	}
}
