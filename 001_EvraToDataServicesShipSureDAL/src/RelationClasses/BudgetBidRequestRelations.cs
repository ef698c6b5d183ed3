using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: BudgetBidRequest. </summary>
	public class BudgetBidRequestRelations
	{
		/// <summary>CTor</summary>
		public BudgetBidRequestRelations()
		{
		}

		/// <summary>Gets all relations of the BudgetBidRequestEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The order is the 1:n child collections first, then the m:1 lookups, each relation
			// built fresh by its getter. A relation that is added but left out of this list is not
			// returned.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.BudgetBidRequestsCrwoptionEntityUsingBidId);
			toReturn.Add(this.BudgetBidRequestVesselEntityUsingBidId);
			toReturn.Add(this.BudgetBudgetOptionEntityUsingBidId);
			toReturn.Add(this.BudgetManagementServicesExcludedEntityUsingBidId);
			toReturn.Add(this.AcccompanyEntityUsingCoyId);
			toReturn.Add(this.BudgetBidRequestStatuEntityUsingBrsId);
			toReturn.Add(this.BudgetChartTemplateHdrEntityUsingBchId);
			toReturn.Add(this.BudgetSfCompanyEntityUsingBclId);
			toReturn.Add(this.BudgetSfRequestTypeEntityUsingBrtId);
			toReturn.Add(this.BudgetSfTradingAreaEntityUsingBtaId);
			toReturn.Add(this.CompanyEntityUsingCmpId);
			toReturn.Add(this.CountryEntityUsingCntId);
			toReturn.Add(this.CrewWageAgreementTypeEntityUsingWatId);
			toReturn.Add(this.CurrencyEntityUsingCurId);
			toReturn.Add(this.UserOfficeDetailEntityUsingBolIdPrefferedLoc);
			toReturn.Add(this.UserOfficeDetailEntityUsingBolIdAlternateLoc);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselManagementOfficeTypeEntityUsingVmoId);
			toReturn.Add(this.VesselTypeGroupEntityUsingVtgId);
			toReturn.Add(this.VestypeEntityUsingVtyId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestEntity and BudgetBidRequestsCrwoptionEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetBidRequest.BidId - BudgetBidRequestsCrwoptions.BidId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBidRequestsCrwoptionEntityUsingBidId
		{
			get
			{
				// OneToMany with true marks the bid request as the primary-key side; the name must
				// match the collection property on the bid request entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetBidRequestsCrwoptions", true);
				// In every relation here the primary-key field is the first argument, so for the
				// 1:n links the bid request's BidId comes first.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.BidId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestsCrwoptionFields.BidId);
				// For the 1:n links the bid request gets true, as the PK side. For the m:1 links
				// below it gets true again on the FK side, while the lookup entity gets false.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestsCrwoptionEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestEntity and BudgetBidRequestVesselEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetBidRequest.BidId - BudgetBidRequestVessel.BidId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBidRequestVesselEntityUsingBidId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetBidRequestVessels", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.BidId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestVesselFields.BidId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestVesselEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestEntity and BudgetBudgetOptionEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetBidRequest.BidId - BudgetBudgetOptions.BidId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBudgetOptionEntityUsingBidId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetBudgetOptions", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.BidId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBudgetOptionFields.BidId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBudgetOptionEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestEntity and BudgetManagementServicesExcludedEntity over the 1:n relation they have, using the relation between the fields:
		/// BudgetBidRequest.BidId - BudgetManagementServicesExcluded.BidId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetManagementServicesExcludedEntityUsingBidId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "BudgetManagementServicesExcludeds", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.BidId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetManagementServicesExcludedFields.BidId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetManagementServicesExcludedEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestEntity and AcccompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetBidRequest.CoyId - Acccompany.CoyId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCoyId
		{
			get
			{
				// ManyToOne with false marks the bid request as the foreign-key side, so its CoyId
				// points at one company row.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Acccompany", false);
				// The lookup's key comes first and the bid request's CoyId second. The same order
				// holds for every m:1 relation below.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.AcccompanyFields.CoyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.CoyId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestEntity and BudgetBidRequestStatuEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetBidRequest.BrsId - BudgetBidRequestStatu.BrsId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBidRequestStatuEntityUsingBrsId
		{
			get
			{
				// The singular-looking names BudgetBidRequestStatu and "BudgetBidRequestStatu" are
				// real entity and navigator names and must stay as they are to match.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetBidRequestStatu", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestStatuFields.BrsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.BrsId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestStatuEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestEntity and BudgetChartTemplateHdrEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetBidRequest.BchId - BudgetChartTemplateHdr.BchId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetChartTemplateHdrEntityUsingBchId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetChartTemplateHdr", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetChartTemplateHdrFields.BchId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.BchId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetChartTemplateHdrEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestEntity and BudgetSfCompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetBidRequest.BclId - BudgetSfCompany.BclId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetSfCompanyEntityUsingBclId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetSfCompany", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetSfCompanyFields.BclId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.BclId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfCompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestEntity and BudgetSfRequestTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetBidRequest.BrtId - BudgetSfRequestType.BrtId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetSfRequestTypeEntityUsingBrtId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetSfRequestType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetSfRequestTypeFields.BrtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.BrtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfRequestTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestEntity and BudgetSfTradingAreaEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetBidRequest.BtaId - BudgetSfTradingArea.BtaId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetSfTradingAreaEntityUsingBtaId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "BudgetSfTradingArea", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetSfTradingAreaFields.BtaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.BtaId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetSfTradingAreaEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetBidRequest.CmpId - Company.CmpId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyFields.CmpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.CmpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestEntity and CountryEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetBidRequest.CntId - Country.CntId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryEntityUsingCntId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Country", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CountryFields.CntId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.CntId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestEntity and CrewWageAgreementTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetBidRequest.WatId - CrewWageAgreementType.WatId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewWageAgreementTypeEntityUsingWatId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewWageAgreementType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewWageAgreementTypeFields.WatId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.WatId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewWageAgreementTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestEntity and CurrencyEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetBidRequest.CurId - Currency.CurId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCurId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Currency", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CurrencyFields.CurId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.CurId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrencyEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestEntity and UserOfficeDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetBidRequest.BolIdPrefferedLoc - UserOfficeDetail.SitId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserOfficeDetailEntityUsingBolIdPrefferedLoc
		{
			get
			{
				// This relation and the alternate-location one both join to
				// UserOfficeDetail.SitId, so each needs its own navigator name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserOfficeDetail", false);
				// The preferred-location column joins to SitId rather than to a field of the same
				// name, unlike most relations here.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserOfficeDetailFields.SitId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.BolIdPrefferedLoc);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserOfficeDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestEntity and UserOfficeDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetBidRequest.BolIdAlternateLoc - UserOfficeDetail.SitId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserOfficeDetailEntityUsingBolIdAlternateLoc
		{
			get
			{
				// The trailing underscore keeps this navigator apart from "UserOfficeDetail" used
				// for the preferred location; dropping it gives two navigators with one name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "UserOfficeDetail_", false);
				// Same target key as the preferred-location relation but a different foreign-key
				// column, so one bid request can point at two different office rows.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserOfficeDetailFields.SitId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.BolIdAlternateLoc);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserOfficeDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetBidRequest.VesId - Vessel.VesId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestEntity and VesselManagementOfficeTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetBidRequest.VmoId - VesselManagementOfficeType.VmoId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselManagementOfficeTypeEntityUsingVmoId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselManagementOfficeType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselManagementOfficeTypeFields.VmoId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.VmoId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementOfficeTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestEntity and VesselTypeGroupEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetBidRequest.VtgId - VesselTypeGroup.VtgId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselTypeGroupEntityUsingVtgId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselTypeGroup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTypeGroupFields.VtgId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.VtgId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTypeGroupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between BudgetBidRequestEntity and VestypeEntity over the m:1 relation they have, using the relation between the fields:
		/// BudgetBidRequest.VtyId - Vestype.VtyId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VestypeEntityUsingVtyId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vestype", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VestypeFields.VtyId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.BudgetBidRequestFields.VtyId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VestypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BudgetBidRequestEntity", true);
				return relation;
			}
		}

		/// <summary>Returns no sub-type relation, as this entity has none.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, so callers must treat the bid request as having no subtypes.
			return null;
		}

		/// <summary>Returns no super-type relation, as this entity has none.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null, so callers must treat the bid request as having no supertype.
			return null;
		}
		
		#region Included Code

		#endregion
	}
}
