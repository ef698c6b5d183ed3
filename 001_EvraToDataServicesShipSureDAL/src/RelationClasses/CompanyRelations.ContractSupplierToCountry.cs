using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Company. </summary>
	public partial class CompanyRelations
	{
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and ContractSupplierEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - ContractSupplier.CmpId</summary>
		public virtual IEntityRelation ContractSupplierEntityUsingCmpId
		{
			get
			{
				// Each getter builds a new EntityRelation on every call, so callers can change the
				// returned object without affecting other users of the same relation.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ContractSupplier", true);
				// The first field is the PK side (Company) and the second the FK side; the same
				// order is kept in every 1:n relation of this class.
				relation.AddEntityFieldPair(CompanyFields.CmpId, ContractSupplierFields.CmpId);
				// Inheritance info is looked up for both sides so joins can include subtype
				// tables; the true flag marks Company as the side the relation starts from.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ContractSupplierEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and PurchSupplierCategoryMappingEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - PurchSupplierCategoryMapping.CmpId</summary>
		public virtual IEntityRelation PurchSupplierCategoryMappingEntityUsingCmpId
		{
			get
			{
				// The field name here is plural ("PurchSupplierCategoryMappings") while the other
				// 1:n relations use the singular entity name; it must match the navigator name on
				// CompanyEntity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PurchSupplierCategoryMappings", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, PurchSupplierCategoryMappingFields.CmpId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchSupplierCategoryMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and SupplierAssessmentEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - SupplierAssessment.CmpId</summary>
		public virtual IEntityRelation SupplierAssessmentEntityUsingCmpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SupplierAssessment", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, SupplierAssessmentFields.CmpId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierAssessmentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and SupplierCommodityEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - SupplierCommodity.CmpId</summary>
		public virtual IEntityRelation SupplierCommodityEntityUsingCmpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SupplierCommodity", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, SupplierCommodityFields.CmpId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SupplierCommodityEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and InspectionOMVScreeningEntity over the 1:n relation they have, using the relation between the fields: Company.CmpId - InspectionOMVScreening.OmvCmpId</summary>
		public virtual IEntityRelation InspectionOMVScreeningEntityUsingOmvCmpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InspectionOMVScreening", true);
				// The FK column on InspectionOMVScreening is OmvCmpId, not CmpId, so a join built
				// from this relation matches Company.CmpId against OmvCmpId.
				relation.AddEntityFieldPair(CompanyFields.CmpId, InspectionOMVScreeningFields.OmvCmpId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionOMVScreeningEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CompanyEntity and CountryEntity over the m:1 relation they have, using the relation between the fields: Country.CntId - Company.CntId</summary>
		public virtual IEntityRelation CountryEntityUsingCntId
		{
			get
			{
				// The third argument is false because Company is the FK side here: "Country" names
				// the single related entity reached from Company, not a collection.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Country", false);
				// For this m:1 relation the Country side is the primary key side, so Country.CntId
				// is added first and Company.CntId second; swapping them would make Company the PK
				// side of the join.
				relation.AddEntityFieldPair(CountryFields.CntId, CompanyFields.CntId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				// Company is passed true as the FK side entity, and Country false as the PK side;
				// these flags track which side the relation starts from, not which side holds the
				// key.
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				return relation;
			}
		}

		#region Myself
		/// <summary>Returns the relation to the subtype with the name passed in.</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity.</param>
		/// <returns>Requested relation or null if it wasn't found</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Company has no subtypes, so no subtype relation is ever found.
			return null;
		}

		/// <summary>Returns the relation to the supertype.</summary>
		/// <returns>Requested relation or null if there is no supertype</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Company has no supertype, so there is never a supertype relation to return.
			return null;
		}
		#endregion
	}
}
