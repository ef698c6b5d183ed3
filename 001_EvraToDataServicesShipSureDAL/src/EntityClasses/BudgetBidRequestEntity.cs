using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using System.Linq;
using System.Text;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;


// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
// __LLBLGENPRO_USER_CODE_REGION_END

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetBidRequest'.<br/><br/></summary>
	[Serializable]
	public class BudgetBidRequestEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private EntityCollection<BudgetBidRequestsCrwoptionEntity>	_budgetBidRequestsCrwoptions;
		private EntityCollection<BudgetBidRequestVesselEntity>	_budgetBidRequestVessels;
		private EntityCollection<BudgetBudgetOptionEntity>	_budgetBudgetOptions;
		private EntityCollection<BudgetManagementServicesExcludedEntity>	_budgetManagementServicesExcludeds;
		private AcccompanyEntity _acccompany;
		private BudgetBidRequestStatuEntity _budgetBidRequestStatu;
		private BudgetChartTemplateHdrEntity _budgetChartTemplateHdr;
		private BudgetSfCompanyEntity _budgetSfCompany;
		private BudgetSfRequestTypeEntity _budgetSfRequestType;
		private BudgetSfTradingAreaEntity _budgetSfTradingArea;
		private CompanyEntity _company;
		private CountryEntity _country;
		private CrewWageAgreementTypeEntity _crewWageAgreementType;
		private CurrencyEntity _currency;
		private UserOfficeDetailEntity _userOfficeDetail;
		private UserOfficeDetailEntity _userOfficeDetail_;
		private VesselEntity _vessel;
		private VesselManagementOfficeTypeEntity _vesselManagementOfficeType;
		private VesselTypeGroupEntity _vesselTypeGroup;
		private VestypeEntity _vestype;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        /// <summary>
        /// Validation rules keyed by field name. Each returns an error text, or null or empty when
        /// the field is valid. The dictionary starts empty, so ValidateThis passes unless rules are
        /// added or errors are set in another way.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
	
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static BudgetBidRequestEntity()
		{
			// Fills the static property tables before the first instance exists. Every instance
			// shares them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public BudgetBidRequestEntity():base("BudgetBidRequestEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetBidRequestEntity(IEntityFields2 fields):base("BudgetBidRequestEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this BudgetBidRequestEntity</param>
		public BudgetBidRequestEntity(IValidator validator):base("BudgetBidRequestEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="bidId">PK value for BudgetBidRequest which data should be fetched into this BudgetBidRequest object</param>
		public BudgetBidRequestEntity(System.String bidId):base("BudgetBidRequestEntity")
		{
			InitClassEmpty(null, null);
			// The key is set only after initialization, because InitClassEmpty replaces Fields.
			this.BidId = bidId;
		}

		/// <summary> CTor</summary>
		/// <param name="bidId">PK value for BudgetBidRequest which data should be fetched into this BudgetBidRequest object</param>
		/// <param name="validator">The custom validator object for this BudgetBidRequestEntity</param>
		public BudgetBidRequestEntity(System.String bidId, IValidator validator):base("BudgetBidRequestEntity")
		{
			InitClassEmpty(validator, null);
			this.BidId = bidId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetBidRequestEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The readonly initializer does not run on the deserialization path, so the rule
			// dictionary is created again here. Without this, ValidateThis would throw on a
			// deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization, related entities and collections are not carried in the
			// info, and nothing here is read. GetObjectData makes the same check, so both sides
			// must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each key read here must match the name written in GetObjectData. A renamed key
				// makes GetValue throw on deserialization.
				this._budgetBidRequestsCrwoptions = (EntityCollection<BudgetBidRequestsCrwoptionEntity>)info.GetValue("_budgetBidRequestsCrwoptions", typeof(EntityCollection<BudgetBidRequestsCrwoptionEntity>));
				this._budgetBidRequestVessels = (EntityCollection<BudgetBidRequestVesselEntity>)info.GetValue("_budgetBidRequestVessels", typeof(EntityCollection<BudgetBidRequestVesselEntity>));
				this._budgetBudgetOptions = (EntityCollection<BudgetBudgetOptionEntity>)info.GetValue("_budgetBudgetOptions", typeof(EntityCollection<BudgetBudgetOptionEntity>));
				this._budgetManagementServicesExcludeds = (EntityCollection<BudgetManagementServicesExcludedEntity>)info.GetValue("_budgetManagementServicesExcludeds", typeof(EntityCollection<BudgetManagementServicesExcludedEntity>));
				this._acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				// The related entity can be null when none was set, or when this entity was marked
				// for deletion at serialization time. Only a non-null one is subscribed.
				if(this._acccompany!=null)
				{
					// Subscribing to AfterSave again lets this entity react when the related
					// record is saved after a deserialization round trip.
					this._acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._budgetBidRequestStatu = (BudgetBidRequestStatuEntity)info.GetValue("_budgetBidRequestStatu", typeof(BudgetBidRequestStatuEntity));
				if(this._budgetBidRequestStatu!=null)
				{
					this._budgetBidRequestStatu.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._budgetChartTemplateHdr = (BudgetChartTemplateHdrEntity)info.GetValue("_budgetChartTemplateHdr", typeof(BudgetChartTemplateHdrEntity));
				if(this._budgetChartTemplateHdr!=null)
				{
					this._budgetChartTemplateHdr.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._budgetSfCompany = (BudgetSfCompanyEntity)info.GetValue("_budgetSfCompany", typeof(BudgetSfCompanyEntity));
				if(this._budgetSfCompany!=null)
				{
					this._budgetSfCompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._budgetSfRequestType = (BudgetSfRequestTypeEntity)info.GetValue("_budgetSfRequestType", typeof(BudgetSfRequestTypeEntity));
				if(this._budgetSfRequestType!=null)
				{
					this._budgetSfRequestType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._budgetSfTradingArea = (BudgetSfTradingAreaEntity)info.GetValue("_budgetSfTradingArea", typeof(BudgetSfTradingAreaEntity));
				if(this._budgetSfTradingArea!=null)
				{
					this._budgetSfTradingArea.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(this._company!=null)
				{
					this._company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				if(this._country!=null)
				{
					this._country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewWageAgreementType = (CrewWageAgreementTypeEntity)info.GetValue("_crewWageAgreementType", typeof(CrewWageAgreementTypeEntity));
				if(this._crewWageAgreementType!=null)
				{
					this._crewWageAgreementType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(this._currency!=null)
				{
					this._currency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._userOfficeDetail = (UserOfficeDetailEntity)info.GetValue("_userOfficeDetail", typeof(UserOfficeDetailEntity));
				if(this._userOfficeDetail!=null)
				{
					this._userOfficeDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._userOfficeDetail_ = (UserOfficeDetailEntity)info.GetValue("_userOfficeDetail_", typeof(UserOfficeDetailEntity));
				if(this._userOfficeDetail_!=null)
				{
					this._userOfficeDetail_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(this._vessel!=null)
				{
					this._vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vesselManagementOfficeType = (VesselManagementOfficeTypeEntity)info.GetValue("_vesselManagementOfficeType", typeof(VesselManagementOfficeTypeEntity));
				if(this._vesselManagementOfficeType!=null)
				{
					this._vesselManagementOfficeType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vesselTypeGroup = (VesselTypeGroupEntity)info.GetValue("_vesselTypeGroup", typeof(VesselTypeGroupEntity));
				if(this._vesselTypeGroup!=null)
				{
					this._vesselTypeGroup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vestype = (VestypeEntity)info.GetValue("_vestype", typeof(VestypeEntity));
				if(this._vestype!=null)
				{
					this._vestype.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after all related members are restored, so the base class sees the full
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor

				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs desync setup of the foreign keys (via the equal fields) given <paramref name="fieldIndex"/>. Will sync again the foreign key fields so this desync code will not have to be used usually. Is used by the datafactories to break relations</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Called when a foreign key field is changed directly. The matching navigator is
			// detached without touching the FK value just set. The arguments mean signal the
			// related entity, but do not reset the FK fields.
			switch((BudgetBidRequestFieldIndex)fieldIndex)
			{
				case BudgetBidRequestFieldIndex.BchId:
					DesetupSyncBudgetChartTemplateHdr(true, false);
					break;
				case BudgetBidRequestFieldIndex.BclId:
					DesetupSyncBudgetSfCompany(true, false);
					break;
				// BolIdAlternateLoc maps to UserOfficeDetail_ and BolIdPrefferedLoc maps to
				// UserOfficeDetail. Both point to the same entity type, so swapping these cases
				// would quietly link the wrong office.
				case BudgetBidRequestFieldIndex.BolIdAlternateLoc:
					DesetupSyncUserOfficeDetail_(true, false);
					break;
				case BudgetBidRequestFieldIndex.BolIdPrefferedLoc:
					DesetupSyncUserOfficeDetail(true, false);
					break;
				case BudgetBidRequestFieldIndex.BrsId:
					DesetupSyncBudgetBidRequestStatu(true, false);
					break;
				case BudgetBidRequestFieldIndex.BrtId:
					DesetupSyncBudgetSfRequestType(true, false);
					break;
				case BudgetBidRequestFieldIndex.BtaId:
					DesetupSyncBudgetSfTradingArea(true, false);
					break;
				case BudgetBidRequestFieldIndex.CmpId:
					DesetupSyncCompany(true, false);
					break;
				case BudgetBidRequestFieldIndex.CntId:
					DesetupSyncCountry(true, false);
					break;
				case BudgetBidRequestFieldIndex.CoyId:
					DesetupSyncAcccompany(true, false);
					break;
				case BudgetBidRequestFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				case BudgetBidRequestFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case BudgetBidRequestFieldIndex.VmoId:
					DesetupSyncVesselManagementOfficeType(true, false);
					break;
				case BudgetBidRequestFieldIndex.VtgId:
					DesetupSyncVesselTypeGroup(true, false);
					break;
				case BudgetBidRequestFieldIndex.VtyId:
					DesetupSyncVestype(true, false);
					break;
				case BudgetBidRequestFieldIndex.WatId:
					DesetupSyncCrewWageAgreementType(true, false);
					break;
				// Fields that are not foreign keys are passed to the base class.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name specified is not found on this entity, it will throw an exception</summary>
		/// <param name="propertyName">Name of the property to set the related entity to</param>
		/// <param name="entity">Entity to set as a related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The string keys must match the navigator names used in GetRelationsForField,
			// SetRelatedEntity and UnsetRelatedEntity. A name that matches none goes to
			// OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "Acccompany":
					this.Acccompany = (AcccompanyEntity)entity;
					break;
				case "BudgetBidRequestStatu":
					this.BudgetBidRequestStatu = (BudgetBidRequestStatuEntity)entity;
					break;
				case "BudgetChartTemplateHdr":
					this.BudgetChartTemplateHdr = (BudgetChartTemplateHdrEntity)entity;
					break;
				case "BudgetSfCompany":
					this.BudgetSfCompany = (BudgetSfCompanyEntity)entity;
					break;
				case "BudgetSfRequestType":
					this.BudgetSfRequestType = (BudgetSfRequestTypeEntity)entity;
					break;
				case "BudgetSfTradingArea":
					this.BudgetSfTradingArea = (BudgetSfTradingAreaEntity)entity;
					break;
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "Country":
					this.Country = (CountryEntity)entity;
					break;
				case "CrewWageAgreementType":
					this.CrewWageAgreementType = (CrewWageAgreementTypeEntity)entity;
					break;
				case "Currency":
					this.Currency = (CurrencyEntity)entity;
					break;
				case "UserOfficeDetail":
					this.UserOfficeDetail = (UserOfficeDetailEntity)entity;
					break;
				case "UserOfficeDetail_":
					this.UserOfficeDetail_ = (UserOfficeDetailEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselManagementOfficeType":
					this.VesselManagementOfficeType = (VesselManagementOfficeTypeEntity)entity;
					break;
				case "VesselTypeGroup":
					this.VesselTypeGroup = (VesselTypeGroupEntity)entity;
					break;
				case "Vestype":
					this.Vestype = (VestypeEntity)entity;
					break;
				// For the 1:n collections the entity is added rather than replaced. Calling this
				// twice adds it twice, unless the collection rejects duplicates.
				case "BudgetBidRequestsCrwoptions":
					this.BudgetBidRequestsCrwoptions.Add((BudgetBidRequestsCrwoptionEntity)entity);
					break;
				case "BudgetBidRequestVessels":
					this.BudgetBidRequestVessels.Add((BudgetBidRequestVesselEntity)entity);
					break;
				case "BudgetBudgetOptions":
					this.BudgetBudgetOptions.Add((BudgetBudgetOptionEntity)entity);
					break;
				case "BudgetManagementServicesExcludeds":
					this.BudgetManagementServicesExcludeds.Add((BudgetManagementServicesExcludedEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for the navigator specified.</summary>
		/// <param name="fieldName">Name of the navigator property on this entity to get the relations for.</param>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the navigator specified.</summary>
		/// <param name="fieldName">Name of the navigator property on this entity to get the relations for.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not an exception. Callers that
			// index [0], such as the prefetch path properties, would fail on it.
			RelationCollection toReturn=new RelationCollection();
			switch(fieldName)
			{
				case "Acccompany":
					toReturn.Add(Relations.AcccompanyEntityUsingCoyId);
					break;
				case "BudgetBidRequestStatu":
					toReturn.Add(Relations.BudgetBidRequestStatuEntityUsingBrsId);
					break;
				case "BudgetChartTemplateHdr":
					toReturn.Add(Relations.BudgetChartTemplateHdrEntityUsingBchId);
					break;
				case "BudgetSfCompany":
					toReturn.Add(Relations.BudgetSfCompanyEntityUsingBclId);
					break;
				case "BudgetSfRequestType":
					toReturn.Add(Relations.BudgetSfRequestTypeEntityUsingBrtId);
					break;
				case "BudgetSfTradingArea":
					toReturn.Add(Relations.BudgetSfTradingAreaEntityUsingBtaId);
					break;
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingCmpId);
					break;
				case "Country":
					toReturn.Add(Relations.CountryEntityUsingCntId);
					break;
				case "CrewWageAgreementType":
					toReturn.Add(Relations.CrewWageAgreementTypeEntityUsingWatId);
					break;
				case "Currency":
					toReturn.Add(Relations.CurrencyEntityUsingCurId);
					break;
				case "UserOfficeDetail":
					// UserOfficeDetail joins on BolIdPrefferedLoc and UserOfficeDetail_ joins on
					// BolIdAlternateLoc.
					toReturn.Add(Relations.UserOfficeDetailEntityUsingBolIdPrefferedLoc);
					break;
				case "UserOfficeDetail_":
					toReturn.Add(Relations.UserOfficeDetailEntityUsingBolIdAlternateLoc);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselManagementOfficeType":
					toReturn.Add(Relations.VesselManagementOfficeTypeEntityUsingVmoId);
					break;
				case "VesselTypeGroup":
					toReturn.Add(Relations.VesselTypeGroupEntityUsingVtgId);
					break;
				case "Vestype":
					toReturn.Add(Relations.VestypeEntityUsingVtyId);
					break;
				case "BudgetBidRequestsCrwoptions":
					toReturn.Add(Relations.BudgetBidRequestsCrwoptionEntityUsingBidId);
					break;
				case "BudgetBidRequestVessels":
					toReturn.Add(Relations.BudgetBidRequestVesselEntityUsingBidId);
					break;
				case "BudgetBudgetOptions":
					toReturn.Add(Relations.BudgetBudgetOptionEntityUsingBidId);
					break;
				case "BudgetManagementServicesExcludeds":
					toReturn.Add(Relations.BudgetManagementServicesExcludedEntityUsingBidId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if it's possible to remove due to relation <paramref name="propertyName"/> and if so, does so. This method is called from the PerformRelatedEntityRemoval method.<br/><br/>
		/// If the entity uses a uni-directional relation and is the source of the relation, it will always return true. 
		/// In this case the passed propertyName is set to empty string. 
		/// The default implementation will also return true if the mapping for the relation isn't available (as produced by the templates)
		/// </summary>
		/// <param name="propertyName">name of the navigator to check the relation info for.</param>
		/// <returns>true if no more checks have to be performed, false if more checks are possible.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are listed, so this always falls through to the base check.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			return (numberOfOneWayRelations>0)?true:base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the specified entity, which is related to this entity through the relation indicated by fieldName, as related entity. Can be used for prefetch pathefficiency,
		/// when this entity is the source of the relation, is called from within an overriden SetRelatedEntity implementation.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the navigator property of this entity which points to the single instance related to this entity over the relation
		/// indicated with the name.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Sets a related entity without going through the navigator setter. This is used when
			// prefetch paths fill in the graph. Unknown names are ignored silently.
			switch(fieldName)
			{
				case "Acccompany":
					SetupSyncAcccompany(relatedEntity);
					break;
				case "BudgetBidRequestStatu":
					SetupSyncBudgetBidRequestStatu(relatedEntity);
					break;
				case "BudgetChartTemplateHdr":
					SetupSyncBudgetChartTemplateHdr(relatedEntity);
					break;
				case "BudgetSfCompany":
					SetupSyncBudgetSfCompany(relatedEntity);
					break;
				case "BudgetSfRequestType":
					SetupSyncBudgetSfRequestType(relatedEntity);
					break;
				case "BudgetSfTradingArea":
					SetupSyncBudgetSfTradingArea(relatedEntity);
					break;
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "Country":
					SetupSyncCountry(relatedEntity);
					break;
				case "CrewWageAgreementType":
					SetupSyncCrewWageAgreementType(relatedEntity);
					break;
				case "Currency":
					SetupSyncCurrency(relatedEntity);
					break;
				case "UserOfficeDetail":
					SetupSyncUserOfficeDetail(relatedEntity);
					break;
				case "UserOfficeDetail_":
					SetupSyncUserOfficeDetail_(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselManagementOfficeType":
					SetupSyncVesselManagementOfficeType(relatedEntity);
					break;
				case "VesselTypeGroup":
					SetupSyncVesselTypeGroup(relatedEntity);
					break;
				case "Vestype":
					SetupSyncVestype(relatedEntity);
					break;
				case "BudgetBidRequestsCrwoptions":
					this.BudgetBidRequestsCrwoptions.Add((BudgetBidRequestsCrwoptionEntity)relatedEntity);
					break;
				case "BudgetBidRequestVessels":
					this.BudgetBidRequestVessels.Add((BudgetBidRequestVesselEntity)relatedEntity);
					break;
				case "BudgetBudgetOptions":
					this.BudgetBudgetOptions.Add((BudgetBudgetOptionEntity)relatedEntity);
					break;
				case "BudgetManagementServicesExcludeds":
					this.BudgetManagementServicesExcludeds.Add((BudgetManagementServicesExcludedEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity relation to this entity. Is a helper method for the unsetareleated functionality. Will only unset 1:1 or n:1 relations.</summary>
		/// <param name="relatedEntity">Entity to unset the relation with.</param>
		/// <param name="fieldName">Name of the property in this entity holding the relation with the entity to unset the relation with.</param>
		/// <param name="signalRelatedEntityManyToOne">when true and the contained relation is 1:n, will actually unset the relation.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Detaches an n:1 navigator. The arguments mean do not signal back, but do reset the
			// FK field. For the 1:n collections, removal goes through the base helper.
			switch(fieldName)
			{
				case "Acccompany":
					DesetupSyncAcccompany(false, true);
					break;
				case "BudgetBidRequestStatu":
					DesetupSyncBudgetBidRequestStatu(false, true);
					break;
				case "BudgetChartTemplateHdr":
					DesetupSyncBudgetChartTemplateHdr(false, true);
					break;
				case "BudgetSfCompany":
					DesetupSyncBudgetSfCompany(false, true);
					break;
				case "BudgetSfRequestType":
					DesetupSyncBudgetSfRequestType(false, true);
					break;
				case "BudgetSfTradingArea":
					DesetupSyncBudgetSfTradingArea(false, true);
					break;
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "Country":
					DesetupSyncCountry(false, true);
					break;
				case "CrewWageAgreementType":
					DesetupSyncCrewWageAgreementType(false, true);
					break;
				case "Currency":
					DesetupSyncCurrency(false, true);
					break;
				case "UserOfficeDetail":
					DesetupSyncUserOfficeDetail(false, true);
					break;
				case "UserOfficeDetail_":
					DesetupSyncUserOfficeDetail_(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselManagementOfficeType":
					DesetupSyncVesselManagementOfficeType(false, true);
					break;
				case "VesselTypeGroup":
					DesetupSyncVesselTypeGroup(false, true);
					break;
				case "Vestype":
					DesetupSyncVestype(false, true);
					break;
				case "BudgetBidRequestsCrwoptions":
					base.PerformRelatedEntityRemoval(this.BudgetBidRequestsCrwoptions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetBidRequestVessels":
					base.PerformRelatedEntityRemoval(this.BudgetBidRequestVessels, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetBudgetOptions":
					base.PerformRelatedEntityRemoval(this.BudgetBudgetOptions, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "BudgetManagementServicesExcludeds":
					base.PerformRelatedEntityRemoval(this.BudgetManagementServicesExcludeds, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity contains depending relationships with, where this entity is dependent on the related entity.</summary>
		/// <returns>List of all entities of which this instance has a FK field to it's value</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity has no relations where another entity's primary key depends on this one,
			// so the list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities this entity contains dependent relationships with, where the related entity is depedent on this entity.</summary>
		/// <returns>List of all entities of which have a FK field to a instance of this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Lists the n:1 related entities that are set, in a fixed order. Unset navigators are
			// skipped, so the list can be empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_acccompany!=null)
			{
				toReturn.Add(_acccompany);
			}
			if(_budgetBidRequestStatu!=null)
			{
				toReturn.Add(_budgetBidRequestStatu);
			}
			if(_budgetChartTemplateHdr!=null)
			{
				toReturn.Add(_budgetChartTemplateHdr);
			}
			if(_budgetSfCompany!=null)
			{
				toReturn.Add(_budgetSfCompany);
			}
			if(_budgetSfRequestType!=null)
			{
				toReturn.Add(_budgetSfRequestType);
			}
			if(_budgetSfTradingArea!=null)
			{
				toReturn.Add(_budgetSfTradingArea);
			}
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_country!=null)
			{
				toReturn.Add(_country);
			}
			if(_crewWageAgreementType!=null)
			{
				toReturn.Add(_crewWageAgreementType);
			}
			if(_currency!=null)
			{
				toReturn.Add(_currency);
			}
			if(_userOfficeDetail!=null)
			{
				toReturn.Add(_userOfficeDetail);
			}
			if(_userOfficeDetail_!=null)
			{
				toReturn.Add(_userOfficeDetail_);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselManagementOfficeType!=null)
			{
				toReturn.Add(_vesselManagementOfficeType);
			}
			if(_vesselTypeGroup!=null)
			{
				toReturn.Add(_vesselTypeGroup);
			}
			if(_vestype!=null)
			{
				toReturn.Add(_vestype);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all member-EntityCollections of this entity</summary>
		/// <returns>List of all EntityCollections in this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Reading each property creates a missing collection on demand. This method therefore
			// never returns null entries.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.BudgetBidRequestsCrwoptions);
			toReturn.Add(this.BudgetBidRequestVessels);
			toReturn.Add(this.BudgetBudgetOptions);
			toReturn.Add(this.BudgetManagementServicesExcludeds);
			return toReturn;
		}

		/// <summary>Fills the serialization info with the member collections and related entities, unless fast serialization is used.</summary>
		/// <param name="info">The serialization info to fill.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it has items and this entity is not marked for
				// deletion. In every other case null is written, and the reader gets null.
				info.AddValue("_budgetBidRequestsCrwoptions", ((_budgetBidRequestsCrwoptions!=null) && (_budgetBidRequestsCrwoptions.Count>0) && !this.MarkedForDeletion)?_budgetBidRequestsCrwoptions:null);
				info.AddValue("_budgetBidRequestVessels", ((_budgetBidRequestVessels!=null) && (_budgetBidRequestVessels.Count>0) && !this.MarkedForDeletion)?_budgetBidRequestVessels:null);
				info.AddValue("_budgetBudgetOptions", ((_budgetBudgetOptions!=null) && (_budgetBudgetOptions.Count>0) && !this.MarkedForDeletion)?_budgetBudgetOptions:null);
				info.AddValue("_budgetManagementServicesExcludeds", ((_budgetManagementServicesExcludeds!=null) && (_budgetManagementServicesExcludeds.Count>0) && !this.MarkedForDeletion)?_budgetManagementServicesExcludeds:null);
				// When this entity is marked for deletion, its related entities are dropped from
				// the serialized graph.
				info.AddValue("_acccompany", (!this.MarkedForDeletion?_acccompany:null));
				info.AddValue("_budgetBidRequestStatu", (!this.MarkedForDeletion?_budgetBidRequestStatu:null));
				info.AddValue("_budgetChartTemplateHdr", (!this.MarkedForDeletion?_budgetChartTemplateHdr:null));
				info.AddValue("_budgetSfCompany", (!this.MarkedForDeletion?_budgetSfCompany:null));
				info.AddValue("_budgetSfRequestType", (!this.MarkedForDeletion?_budgetSfRequestType:null));
				info.AddValue("_budgetSfTradingArea", (!this.MarkedForDeletion?_budgetSfTradingArea:null));
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_country", (!this.MarkedForDeletion?_country:null));
				info.AddValue("_crewWageAgreementType", (!this.MarkedForDeletion?_crewWageAgreementType:null));
				info.AddValue("_currency", (!this.MarkedForDeletion?_currency:null));
				info.AddValue("_userOfficeDetail", (!this.MarkedForDeletion?_userOfficeDetail:null));
				info.AddValue("_userOfficeDetail_", (!this.MarkedForDeletion?_userOfficeDetail_:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselManagementOfficeType", (!this.MarkedForDeletion?_vesselManagementOfficeType:null));
				info.AddValue("_vesselTypeGroup", (!this.MarkedForDeletion?_vesselTypeGroup:null));
				info.AddValue("_vestype", (!this.MarkedForDeletion?_vestype:null));
			}
			// The base state is always written, including under fast serialization.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the BudgetBidRequestEntity.</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetBidRequestRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'BudgetBidRequestsCrwoption' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBidRequestsCrwoptions()
		{
			// The predicate compares each child's BidId with this entity's BidId. On a new entity
			// with no key yet, it compares against null.
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBidRequestsCrwoptionFields.BidId, null, ComparisonOperator.Equal, this.BidId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'BudgetBidRequestVessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBidRequestVessels()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBidRequestVesselFields.BidId, null, ComparisonOperator.Equal, this.BidId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'BudgetBudgetOption' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBudgetOptions()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBudgetOptionFields.BidId, null, ComparisonOperator.Equal, this.BidId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entities of type 'BudgetManagementServicesExcluded' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetManagementServicesExcludeds()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetManagementServicesExcludedFields.BidId, null, ComparisonOperator.Equal, this.BidId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'Acccompany' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoAcccompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(AcccompanyFields.CoyId, null, ComparisonOperator.Equal, this.CoyId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'BudgetBidRequestStatu' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetBidRequestStatu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetBidRequestStatuFields.BrsId, null, ComparisonOperator.Equal, this.BrsId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'BudgetChartTemplateHdr' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetChartTemplateHdr()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetChartTemplateHdrFields.BchId, null, ComparisonOperator.Equal, this.BchId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'BudgetSfCompany' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfCompanyFields.BclId, null, ComparisonOperator.Equal, this.BclId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'BudgetSfRequestType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfRequestType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfRequestTypeFields.BrtId, null, ComparisonOperator.Equal, this.BrtId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'BudgetSfTradingArea' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfTradingArea()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfTradingAreaFields.BtaId, null, ComparisonOperator.Equal, this.BtaId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'Company' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'Country' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCountry()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CountryFields.CntId, null, ComparisonOperator.Equal, this.CntId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'CrewWageAgreementType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewWageAgreementType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewWageAgreementTypeFields.WatId, null, ComparisonOperator.Equal, this.WatId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'Currency' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCurrency()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrencyFields.CurId, null, ComparisonOperator.Equal, this.CurId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'UserOfficeDetail' (preferred location) to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserOfficeDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The related office is matched on SitId, not on a field named BolId. The
			// preferred-location FK holds a SitId value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserOfficeDetailFields.SitId, null, ComparisonOperator.Equal, this.BolIdPrefferedLoc));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'UserOfficeDetail' (alternate location) to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserOfficeDetail_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Same SitId match as the preferred location, but driven by BolIdAlternateLoc.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserOfficeDetailFields.SitId, null, ComparisonOperator.Equal, this.BolIdAlternateLoc));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'Vessel' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'VesselManagementOfficeType' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselManagementOfficeType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselManagementOfficeTypeFields.VmoId, null, ComparisonOperator.Equal, this.VmoId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'VesselTypeGroup' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTypeGroup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselTypeGroupFields.VtgId, null, ComparisonOperator.Equal, this.VtgId));
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression to fetch the related entity of type 'Vestype' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVestype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VestypeFields.VtyId, null, ComparisonOperator.Equal, this.VtyId));
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 object which is the related entity factory for this entity</summary>
		/// <returns>Ready to use IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue for recursive fetches. Only add Collections if they're to be used in the recursive fetch for the entity, for entity( collection ) fetches of this
		/// entity they are not used and are therefore not included even if there's a member collection. Called from CreateMemberCollectionsQueue which is called by the framework.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base queue is filled first. The four collections must then be queued in the same
			// order that GetFromMemberEntityCollectionsQueue dequeues them.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._budgetBidRequestsCrwoptions);
			collectionsQueue.Enqueue(this._budgetBidRequestVessels);
			collectionsQueue.Enqueue(this._budgetBudgetOptions);
			collectionsQueue.Enqueue(this._budgetManagementServicesExcludeds);
		}



		/// <summary>Sets, as a result of a Dequeue action from the queue specified, the member collections to the instances in the collection passed in</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// Dequeues in the exact order AddToMemberEntityCollectionsQueue enqueued. Reordering
			// any line here or there assigns a collection to the wrong field, and the cast throws.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_budgetBidRequestsCrwoptions = (EntityCollection<BudgetBidRequestsCrwoptionEntity>)collectionsQueue.Dequeue();
			_budgetBidRequestVessels = (EntityCollection<BudgetBidRequestVesselEntity>)collectionsQueue.Dequeue();
			_budgetBudgetOptions = (EntityCollection<BudgetBudgetOptionEntity>)collectionsQueue.Dequeue();
			_budgetManagementServicesExcludeds = (EntityCollection<BudgetManagementServicesExcludedEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has member collections which are filled with (related) entities. Used internally by (recursive) delete methods.</summary>
		/// <returns>True if there are populated member collections, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// A collection counts as populated as soon as it exists, even when it is empty.
			bool toReturn = false;
			toReturn |= this._budgetBidRequestsCrwoptions != null;
			toReturn |= this._budgetBidRequestVessels != null;
			toReturn |= this._budgetBudgetOptions != null;
			toReturn |= this._budgetManagementServicesExcludeds != null;
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates the member collections queue with required member entity collections for the entity to be fetched. Called by the framework.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// requiredQueue supplies one flag per collection, in the same four-item order. A false
			// flag enqueues null, so that slot is not fetched.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<BudgetBidRequestsCrwoptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestsCrwoptionEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<BudgetBidRequestVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestVesselEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<BudgetBudgetOptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EntityCollection<BudgetManagementServicesExcludedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetManagementServicesExcludedEntityFactory))) : null));
		}

		/// <summary>
		/// Gets the GeneralCore queryData object required for the generalselect queries inside the adapter for lifecycle events.
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// The keys match the navigator names. Values may be null for navigators or collections
			// that were never set or created.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("Acccompany", this._acccompany );
			toReturn.Add("BudgetBidRequestStatu", this._budgetBidRequestStatu );
			toReturn.Add("BudgetChartTemplateHdr", this._budgetChartTemplateHdr );
			toReturn.Add("BudgetSfCompany", this._budgetSfCompany );
			toReturn.Add("BudgetSfRequestType", this._budgetSfRequestType );
			toReturn.Add("BudgetSfTradingArea", this._budgetSfTradingArea );
			toReturn.Add("Company", this._company );
			toReturn.Add("Country", this._country );
			toReturn.Add("CrewWageAgreementType", this._crewWageAgreementType );
			toReturn.Add("Currency", this._currency );
			toReturn.Add("UserOfficeDetail", this._userOfficeDetail );
			toReturn.Add("UserOfficeDetail_", this._userOfficeDetail_ );
			toReturn.Add("Vessel", this._vessel );
			toReturn.Add("VesselManagementOfficeType", this._vesselManagementOfficeType );
			toReturn.Add("VesselTypeGroup", this._vesselTypeGroup );
			toReturn.Add("Vestype", this._vestype );
			toReturn.Add("BudgetBidRequestsCrwoptions", this._budgetBidRequestsCrwoptions );
			toReturn.Add("BudgetBidRequestVessels", this._budgetBidRequestVessels );
			toReturn.Add("BudgetBudgetOptions", this._budgetBudgetOptions );
			toReturn.Add("BudgetManagementServicesExcludeds", this._budgetManagementServicesExcludeds );
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so the hook can use injected
			// services.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary> Sets up custom property hashtables. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Runs once per AppDomain from the static constructor. Every field gets an empty
			// property table, so lookups by field name do not miss.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BclId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidAdditionalRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidAeMaker", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidAeMcr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidAeModel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidBidRequestNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidBidRequestType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidBudgetComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidBudgetMonth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidBudgetYear", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidBuilt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidBuiltLocation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidCba", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidClientName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidCrewComplement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidDueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidDwt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidFromDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidGroupServiceExcluded", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidHullValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidImonumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidIsDirectEmployment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidIsNewOpportunity", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidIsWon", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidManagementFees", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidMeMaker", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidMeMcr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidMeModel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidNameOfVessel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidNoOfVessels", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSalesForceLink", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSalesforceLinkText", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfaeMcr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfalternativeOfficeLocations", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfbidRequestId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfbudgetYear", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfbuilt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfcba", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfclientId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfcreatedByName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfcreatedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfcrewComplement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfdueDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfdwt", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfflagId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSffromDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfhullValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfisDirectEmployment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfmanagementFees", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfmanagementType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfmeMcr", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfNoOfVessels", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfopportunityOwner", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfownerName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfprefferedOfficeLocation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfprojectNumber", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfrequestType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfsubmissionDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfsubVesselType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSftoDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSftradingArea", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSfvesselType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidSubmissionDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidToDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BidUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BolIdAlternateLoc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BolIdPrefferedLoc", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BtaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CurId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("FlagId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SflId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtgId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WatId", fieldHashtable);
		}
		/// <summary> Removes the sync logic for member _acccompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncAcccompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the current related entity, which may be null. It removes the change
			// handler and, when the flags say so, signals the other side and clears CoyId. The
			// last argument lists the FK fields cleared.
			base.PerformDesetupSyncRelatedEntity(_acccompany, new PropertyChangedEventHandler(OnAcccompanyPropertyChanged), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.AcccompanyEntityUsingCoyIdStatic, true, signalRelatedEntity, "BudgetBidRequests", resetFKFields, new int[] { (int)BudgetBidRequestFieldIndex.CoyId } );		
			// The field is cleared after the base call, because the base needs the old instance to
			// unhook it.
			_acccompany = null;
		}
		
		/// <summary> setups the sync logic for member _acccompany </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncAcccompany(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. This avoids a detach and re-attach
			// that would signal the other side and clear CoyId.
			if(_acccompany==relatedEntity)
			{
				return;
			}
			// The previous entity is detached first, with signalling and FK reset. A swap
			// therefore never leaves two entities both linked to this one.
			DesetupSyncAcccompany(true, true);
			_acccompany = (AcccompanyEntity)relatedEntity;
			// Hooks the new entity's change events. When it is non-null, the base is expected to
			// copy its key into the FK field.
			base.PerformSetupSyncRelatedEntity(_acccompany, new PropertyChangedEventHandler( OnAcccompanyPropertyChanged ), "Acccompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.AcccompanyEntityUsingCoyIdStatic, true, new string[] {  } );
		}
		
		
		/// <summary>Handles property change notifications which are forwarded by a related entity of type 'Acccompany'. These properties are used for notification handling.</summary>
		private void OnAcccompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No related properties are forwarded yet. New cases belong here when a change on the
			// related entity must reach this one.
			switch(e.PropertyName)
			{
				default: 
					break;
			}			
		}
		/// <summary> Removes the sync logic for member _budgetBidRequestStatu</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetBidRequestStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_budgetBidRequestStatu, new PropertyChangedEventHandler(OnBudgetBidRequestStatuPropertyChanged), "BudgetBidRequestStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.BudgetBidRequestStatuEntityUsingBrsIdStatic, true, signalRelatedEntity, "BudgetBidRequests", resetFKFields, new int[] { (int)BudgetBidRequestFieldIndex.BrsId } );		
			_budgetBidRequestStatu = null;
		}
		
		/// <summary> setups the sync logic for member _budgetBidRequestStatu </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetBidRequestStatu(IEntityCore relatedEntity)
		{
			if(_budgetBidRequestStatu==relatedEntity)
			{
				return;
			}
			DesetupSyncBudgetBidRequestStatu(true, true);
			_budgetBidRequestStatu = (BudgetBidRequestStatuEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _budgetBidRequestStatu, new PropertyChangedEventHandler( OnBudgetBidRequestStatuPropertyChanged ), "BudgetBidRequestStatu", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.BudgetBidRequestStatuEntityUsingBrsIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded by a related entity of type 'BudgetBidRequestStatu'. These properties are used for notification handling.</summary>
		private void OnBudgetBidRequestStatuPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default: 
					break;
			}			
		}
		/// <summary> Removes the sync logic for member _budgetChartTemplateHdr</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetChartTemplateHdr(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_budgetChartTemplateHdr, new PropertyChangedEventHandler(OnBudgetChartTemplateHdrPropertyChanged), "BudgetChartTemplateHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.BudgetChartTemplateHdrEntityUsingBchIdStatic, true, signalRelatedEntity, "BudgetBidRequests", resetFKFields, new int[] { (int)BudgetBidRequestFieldIndex.BchId } );		
			_budgetChartTemplateHdr = null;
		}
		
		/// <summary> setups the sync logic for member _budgetChartTemplateHdr </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetChartTemplateHdr(IEntityCore relatedEntity)
		{
			if(_budgetChartTemplateHdr==relatedEntity)
			{
				return;
			}
			DesetupSyncBudgetChartTemplateHdr(true, true);
			_budgetChartTemplateHdr = (BudgetChartTemplateHdrEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _budgetChartTemplateHdr, new PropertyChangedEventHandler( OnBudgetChartTemplateHdrPropertyChanged ), "BudgetChartTemplateHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.BudgetChartTemplateHdrEntityUsingBchIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded by a related entity of type 'BudgetChartTemplateHdr'. These properties are used for notification handling.</summary>
		private void OnBudgetChartTemplateHdrPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default: 
					break;
			}			
		}
		/// <summary> Removes the sync logic for member _budgetSfCompany</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetSfCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_budgetSfCompany, new PropertyChangedEventHandler(OnBudgetSfCompanyPropertyChanged), "BudgetSfCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.BudgetSfCompanyEntityUsingBclIdStatic, true, signalRelatedEntity, "BudgetBidRequests", resetFKFields, new int[] { (int)BudgetBidRequestFieldIndex.BclId } );		
			_budgetSfCompany = null;
		}
		
		/// <summary> setups the sync logic for member _budgetSfCompany </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetSfCompany(IEntityCore relatedEntity)
		{
			if(_budgetSfCompany==relatedEntity)
			{
				return;
			}
			DesetupSyncBudgetSfCompany(true, true);
			_budgetSfCompany = (BudgetSfCompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _budgetSfCompany, new PropertyChangedEventHandler( OnBudgetSfCompanyPropertyChanged ), "BudgetSfCompany", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.BudgetSfCompanyEntityUsingBclIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded by a related entity of type 'BudgetSfCompany'. These properties are used for notification handling.</summary>
		private void OnBudgetSfCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default: 
					break;
			}			
		}
		/// <summary> Removes the sync logic for member _budgetSfRequestType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetSfRequestType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_budgetSfRequestType, new PropertyChangedEventHandler(OnBudgetSfRequestTypePropertyChanged), "BudgetSfRequestType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.BudgetSfRequestTypeEntityUsingBrtIdStatic, true, signalRelatedEntity, "BudgetBidRequests", resetFKFields, new int[] { (int)BudgetBidRequestFieldIndex.BrtId } );		
			_budgetSfRequestType = null;
		}
		
		/// <summary> setups the sync logic for member _budgetSfRequestType </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetSfRequestType(IEntityCore relatedEntity)
		{
			if(_budgetSfRequestType==relatedEntity)
			{
				return;
			}
			DesetupSyncBudgetSfRequestType(true, true);
			_budgetSfRequestType = (BudgetSfRequestTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _budgetSfRequestType, new PropertyChangedEventHandler( OnBudgetSfRequestTypePropertyChanged ), "BudgetSfRequestType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.BudgetSfRequestTypeEntityUsingBrtIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded by a related entity of type 'BudgetSfRequestType'. These properties are used for notification handling.</summary>
		private void OnBudgetSfRequestTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default: 
					break;
			}			
		}
		/// <summary> Removes the sync logic for member _budgetSfTradingArea</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncBudgetSfTradingArea(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_budgetSfTradingArea, new PropertyChangedEventHandler(OnBudgetSfTradingAreaPropertyChanged), "BudgetSfTradingArea", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.BudgetSfTradingAreaEntityUsingBtaIdStatic, true, signalRelatedEntity, "BudgetBidRequests", resetFKFields, new int[] { (int)BudgetBidRequestFieldIndex.BtaId } );		
			_budgetSfTradingArea = null;
		}
		
		/// <summary> setups the sync logic for member _budgetSfTradingArea </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetSfTradingArea(IEntityCore relatedEntity)
		{
			if(_budgetSfTradingArea==relatedEntity)
			{
				return;
			}
			DesetupSyncBudgetSfTradingArea(true, true);
			_budgetSfTradingArea = (BudgetSfTradingAreaEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _budgetSfTradingArea, new PropertyChangedEventHandler( OnBudgetSfTradingAreaPropertyChanged ), "BudgetSfTradingArea", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.BudgetSfTradingAreaEntityUsingBtaIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded by a related entity of type 'BudgetSfTradingArea'. These properties are used for notification handling.</summary>
		private void OnBudgetSfTradingAreaPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default: 
					break;
			}			
		}
		/// <summary> Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_company, new PropertyChangedEventHandler(OnCompanyPropertyChanged), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.CompanyEntityUsingCmpIdStatic, true, signalRelatedEntity, "BudgetBidRequests", resetFKFields, new int[] { (int)BudgetBidRequestFieldIndex.CmpId } );		
			_company = null;
		}
		
		/// <summary> setups the sync logic for member _company </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			if(_company==relatedEntity)
			{
				return;
			}
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.CompanyEntityUsingCmpIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded by a related entity of type 'Company'. These properties are used for notification handling.</summary>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default: 
					break;
			}			
		}
		/// <summary> Removes the sync logic for member _country</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCountry(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_country, new PropertyChangedEventHandler(OnCountryPropertyChanged), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.CountryEntityUsingCntIdStatic, true, signalRelatedEntity, "BudgetBidRequests", resetFKFields, new int[] { (int)BudgetBidRequestFieldIndex.CntId } );		
			_country = null;
		}
		
		/// <summary> setups the sync logic for member _country </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCountry(IEntityCore relatedEntity)
		{
			if(_country==relatedEntity)
			{
				return;
			}
			DesetupSyncCountry(true, true);
			_country = (CountryEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _country, new PropertyChangedEventHandler( OnCountryPropertyChanged ), "Country", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.CountryEntityUsingCntIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded by a related entity of type 'Country'. These properties are used for notification handling.</summary>
		private void OnCountryPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default: 
					break;
			}			
		}
		/// <summary> Removes the sync logic for member _crewWageAgreementType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewWageAgreementType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_crewWageAgreementType, new PropertyChangedEventHandler(OnCrewWageAgreementTypePropertyChanged), "CrewWageAgreementType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.CrewWageAgreementTypeEntityUsingWatIdStatic, true, signalRelatedEntity, "BudgetBidRequests", resetFKFields, new int[] { (int)BudgetBidRequestFieldIndex.WatId } );		
			_crewWageAgreementType = null;
		}
		
		/// <summary> setups the sync logic for member _crewWageAgreementType </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewWageAgreementType(IEntityCore relatedEntity)
		{
			if(_crewWageAgreementType==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewWageAgreementType(true, true);
			_crewWageAgreementType = (CrewWageAgreementTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _crewWageAgreementType, new PropertyChangedEventHandler( OnCrewWageAgreementTypePropertyChanged ), "CrewWageAgreementType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.CrewWageAgreementTypeEntityUsingWatIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded by a related entity of type 'CrewWageAgreementType'. These properties are used for notification handling.</summary>
		private void OnCrewWageAgreementTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default: 
					break;
			}			
		}
		/// <summary> Removes the sync logic for member _currency</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCurrency(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_currency, new PropertyChangedEventHandler(OnCurrencyPropertyChanged), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.CurrencyEntityUsingCurIdStatic, true, signalRelatedEntity, "BudgetBidRequests", resetFKFields, new int[] { (int)BudgetBidRequestFieldIndex.CurId } );		
			_currency = null;
		}
		
		/// <summary> setups the sync logic for member _currency </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCurrency(IEntityCore relatedEntity)
		{
			if(_currency==relatedEntity)
			{
				return;
			}
			DesetupSyncCurrency(true, true);
			_currency = (CurrencyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _currency, new PropertyChangedEventHandler( OnCurrencyPropertyChanged ), "Currency", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.CurrencyEntityUsingCurIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded by a related entity of type 'Currency'. These properties are used for notification handling.</summary>
		private void OnCurrencyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default: 
					break;
			}			
		}
		/// <summary> Removes the sync logic for member _userOfficeDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserOfficeDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_userOfficeDetail, new PropertyChangedEventHandler(OnUserOfficeDetailPropertyChanged), "UserOfficeDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.UserOfficeDetailEntityUsingBolIdPrefferedLocStatic, true, signalRelatedEntity, "BudgetBidRequests", resetFKFields, new int[] { (int)BudgetBidRequestFieldIndex.BolIdPrefferedLoc } );		
			_userOfficeDetail = null;
		}
		
		/// <summary> setups the sync logic for member _userOfficeDetail </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserOfficeDetail(IEntityCore relatedEntity)
		{
			if(_userOfficeDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncUserOfficeDetail(true, true);
			_userOfficeDetail = (UserOfficeDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _userOfficeDetail, new PropertyChangedEventHandler( OnUserOfficeDetailPropertyChanged ), "UserOfficeDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.UserOfficeDetailEntityUsingBolIdPrefferedLocStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded by a related entity of type 'UserOfficeDetail'. These properties are used for notification handling.</summary>
		private void OnUserOfficeDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default: 
					break;
			}			
		}
		/// <summary> Removes the sync logic for member _userOfficeDetail_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUserOfficeDetail_(bool signalRelatedEntity, bool resetFKFields)
		{
			// The alternate location uses the back-reference name BudgetBidRequests_, while the
			// preferred one uses BudgetBidRequests. The same related type has one navigator for
			// each FK.
			base.PerformDesetupSyncRelatedEntity(_userOfficeDetail_, new PropertyChangedEventHandler(OnUserOfficeDetail_PropertyChanged), "UserOfficeDetail_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.UserOfficeDetailEntityUsingBolIdAlternateLocStatic, true, signalRelatedEntity, "BudgetBidRequests_", resetFKFields, new int[] { (int)BudgetBidRequestFieldIndex.BolIdAlternateLoc } );		
			_userOfficeDetail_ = null;
		}
		
		/// <summary> setups the sync logic for member _userOfficeDetail_ </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUserOfficeDetail_(IEntityCore relatedEntity)
		{
			if(_userOfficeDetail_==relatedEntity)
			{
				return;
			}
			DesetupSyncUserOfficeDetail_(true, true);
			_userOfficeDetail_ = (UserOfficeDetailEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _userOfficeDetail_, new PropertyChangedEventHandler( OnUserOfficeDetail_PropertyChanged ), "UserOfficeDetail_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.UserOfficeDetailEntityUsingBolIdAlternateLocStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded by a related entity of type 'UserOfficeDetail'. These properties are used for notification handling.</summary>
		private void OnUserOfficeDetail_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default: 
					break;
			}			
		}
		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "BudgetBidRequests", resetFKFields, new int[] { (int)BudgetBidRequestFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded by a related entity of type 'Vessel'. These properties are used for notification handling.</summary>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default: 
					break;
			}			
		}
		/// <summary> Removes the sync logic for member _vesselManagementOfficeType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselManagementOfficeType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesselManagementOfficeType, new PropertyChangedEventHandler(OnVesselManagementOfficeTypePropertyChanged), "VesselManagementOfficeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.VesselManagementOfficeTypeEntityUsingVmoIdStatic, true, signalRelatedEntity, "BudgetBidRequests", resetFKFields, new int[] { (int)BudgetBidRequestFieldIndex.VmoId } );		
			_vesselManagementOfficeType = null;
		}
		
		/// <summary> setups the sync logic for member _vesselManagementOfficeType </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselManagementOfficeType(IEntityCore relatedEntity)
		{
			if(_vesselManagementOfficeType==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselManagementOfficeType(true, true);
			_vesselManagementOfficeType = (VesselManagementOfficeTypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselManagementOfficeType, new PropertyChangedEventHandler( OnVesselManagementOfficeTypePropertyChanged ), "VesselManagementOfficeType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.VesselManagementOfficeTypeEntityUsingVmoIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded by a related entity of type 'VesselManagementOfficeType'. These properties are used for notification handling.</summary>
		private void OnVesselManagementOfficeTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default: 
					break;
			}			
		}
		/// <summary> Removes the sync logic for member _vesselTypeGroup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselTypeGroup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vesselTypeGroup, new PropertyChangedEventHandler(OnVesselTypeGroupPropertyChanged), "VesselTypeGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.VesselTypeGroupEntityUsingVtgIdStatic, true, signalRelatedEntity, "BudgetBidRequests", resetFKFields, new int[] { (int)BudgetBidRequestFieldIndex.VtgId } );		
			_vesselTypeGroup = null;
		}
		
		/// <summary> setups the sync logic for member _vesselTypeGroup </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselTypeGroup(IEntityCore relatedEntity)
		{
			if(_vesselTypeGroup==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselTypeGroup(true, true);
			_vesselTypeGroup = (VesselTypeGroupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselTypeGroup, new PropertyChangedEventHandler( OnVesselTypeGroupPropertyChanged ), "VesselTypeGroup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.VesselTypeGroupEntityUsingVtgIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded by a related entity of type 'VesselTypeGroup'. These properties are used for notification handling.</summary>
		private void OnVesselTypeGroupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default: 
					break;
			}			
		}
		/// <summary> Removes the sync logic for member _vestype</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVestype(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vestype, new PropertyChangedEventHandler(OnVestypePropertyChanged), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.VestypeEntityUsingVtyIdStatic, true, signalRelatedEntity, "BudgetBidRequests", resetFKFields, new int[] { (int)BudgetBidRequestFieldIndex.VtyId } );		
			_vestype = null;
		}
		
		/// <summary> setups the sync logic for member _vestype </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVestype(IEntityCore relatedEntity)
		{
			if(_vestype==relatedEntity)
			{
				return;
			}
			DesetupSyncVestype(true, true);
			_vestype = (VestypeEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vestype, new PropertyChangedEventHandler( OnVestypePropertyChanged ), "Vestype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetBidRequestRelations.VestypeEntityUsingVtyIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change notifications which are forwarded by a related entity of type 'Vestype'. These properties are used for notification handling.</summary>
		private void OnVestypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default: 
					break;
			}			
		}
		/// <summary> Method which initializes the entity using the passed in validator or fieldscollection, whichever is not null.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Runs the initializing hook, then the fields, then the validator, then the members.
			// InitClassMembers can rely on Fields and Validator being set.
			OnInitializing();
			// A null fields argument gives a fresh, empty field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		/// <summary>Returns the RelationCollection for the related entity(ies) accessed through the navigator with the property name specified, so can be used for prefetching.</summary>
		public static RelationClasses.BudgetBidRequestRelations Relations
		{
			// A new relations object is built on each access.
			get	{ return new RelationClasses.BudgetBidRequestRelations(); }
		}

		/// <summary>Static property, returns a hashtable for custom properties on this entity, e.g. validator settings, projection settings.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Static property used for prefetch path generation. Will return the prefetch path for the 1:n related 'BudgetBidRequestsCrwoption' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBidRequestsCrwoptions
		{
			// Builds a new prefetch element on each access. Changes to the returned element do not
			// affect later calls.
			get { return new PrefetchPathElement2(new EntityCollection<BudgetBidRequestsCrwoptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestsCrwoptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBidRequestsCrwoptions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestsCrwoptionEntity, 0, null, null, null, null, "BudgetBidRequestsCrwoptions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Static property used for prefetch path generation. Will return the prefetch path for the 1:n related 'BudgetBidRequestVessel' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBidRequestVessels
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetBidRequestVesselEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestVesselEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBidRequestVessels")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestVesselEntity, 0, null, null, null, null, "BudgetBidRequestVessels", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Static property used for prefetch path generation. Will return the prefetch path for the 1:n related 'BudgetBudgetOption' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBudgetOptions
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetBudgetOptionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBudgetOptionEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBudgetOptions")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBudgetOptionEntity, 0, null, null, null, null, "BudgetBudgetOptions", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Static property used for prefetch path generation. Will return the prefetch path for the 1:n related 'BudgetManagementServicesExcluded' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetManagementServicesExcludeds
		{
			get { return new PrefetchPathElement2(new EntityCollection<BudgetManagementServicesExcludedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BudgetManagementServicesExcludedEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetManagementServicesExcludeds")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetManagementServicesExcludedEntity, 0, null, null, null, null, "BudgetManagementServicesExcludeds", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary>Static property used for prefetch path generation. Will return the prefetch path for the n:1 related 'Acccompany' </summary>
		public static IPrefetchPathElement2 PrefetchPathAcccompany
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(AcccompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Acccompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.AcccompanyEntity, 0, null, null, null, null, "Acccompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Static property used for prefetch path generation. Will return the prefetch path for the n:1 related 'BudgetBidRequestStatu' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetBidRequestStatu
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetBidRequestStatuEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetBidRequestStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestStatuEntity, 0, null, null, null, null, "BudgetBidRequestStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Static property used for prefetch path generation. Will return the prefetch path for the n:1 related 'BudgetChartTemplateHdr' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetChartTemplateHdr
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetChartTemplateHdrEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetChartTemplateHdr")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetChartTemplateHdrEntity, 0, null, null, null, null, "BudgetChartTemplateHdr", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Static property used for prefetch path generation. Will return the prefetch path for the n:1 related 'BudgetSfCompany' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetSfCompany
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfCompanyEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetSfCompany")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfCompanyEntity, 0, null, null, null, null, "BudgetSfCompany", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Static property used for prefetch path generation. Will return the prefetch path for the n:1 related 'BudgetSfRequestType' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetSfRequestType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfRequestTypeEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetSfRequestType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfRequestTypeEntity, 0, null, null, null, null, "BudgetSfRequestType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Static property used for prefetch path generation. Will return the prefetch path for the n:1 related 'BudgetSfTradingArea' </summary>
		public static IPrefetchPathElement2 PrefetchPathBudgetSfTradingArea
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfTradingAreaEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetSfTradingArea")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfTradingAreaEntity, 0, null, null, null, null, "BudgetSfTradingArea", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Static property used for prefetch path generation. Will return the prefetch path for the n:1 related 'Company' </summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Static property used for prefetch path generation. Will return the prefetch path for the n:1 related 'Country' </summary>
		public static IPrefetchPathElement2 PrefetchPathCountry
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CountryEntityFactory))), (IEntityRelation)GetRelationsForField("Country")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CountryEntity, 0, null, null, null, null, "Country", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Static property used for prefetch path generation. Will return the prefetch path for the n:1 related 'CrewWageAgreementType' </summary>
		public static IPrefetchPathElement2 PrefetchPathCrewWageAgreementType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewWageAgreementTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewWageAgreementType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewWageAgreementTypeEntity, 0, null, null, null, null, "CrewWageAgreementType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Static property used for prefetch path generation. Will return the prefetch path for the n:1 related 'Currency' </summary>
		public static IPrefetchPathElement2 PrefetchPathCurrency
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CurrencyEntityFactory))), (IEntityRelation)GetRelationsForField("Currency")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CurrencyEntity, 0, null, null, null, null, "Currency", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Static property used for prefetch path generation. Will return the prefetch path for the n:1 related 'UserOfficeDetail' </summary>
		public static IPrefetchPathElement2 PrefetchPathUserOfficeDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserOfficeDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserOfficeDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserOfficeDetailEntity, 0, null, null, null, null, "UserOfficeDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Static property used for prefetch path generation. Will return the prefetch path for the n:1 related 'UserOfficeDetail_' </summary>
		public static IPrefetchPathElement2 PrefetchPathUserOfficeDetail_
		{
			// Uses the same factory and target type as PrefetchPathUserOfficeDetail. Only the
			// relation, on BolIdAlternateLoc, and the name differ.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserOfficeDetailEntityFactory))), (IEntityRelation)GetRelationsForField("UserOfficeDetail_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.UserOfficeDetailEntity, 0, null, null, null, null, "UserOfficeDetail_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Static property used for prefetch path generation. Will return the prefetch path for the n:1 related 'Vessel' </summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Static property used for prefetch path generation. Will return the prefetch path for the n:1 related 'VesselManagementOfficeType' </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselManagementOfficeType
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselManagementOfficeTypeEntityFactory))), (IEntityRelation)GetRelationsForField("VesselManagementOfficeType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselManagementOfficeTypeEntity, 0, null, null, null, null, "VesselManagementOfficeType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Static property used for prefetch path generation. Will return the prefetch path for the n:1 related 'VesselTypeGroup' </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselTypeGroup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselTypeGroupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselTypeGroup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTypeGroupEntity, 0, null, null, null, null, "VesselTypeGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Static property used for prefetch path generation. Will return the prefetch path for the n:1 related 'Vestype' </summary>
		public static IPrefetchPathElement2 PrefetchPathVestype
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VestypeEntityFactory))), (IEntityRelation)GetRelationsForField("Vestype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VestypeEntity, 0, null, null, null, null, "Vestype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}
		
		/// <summary>The field custom properties for this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The field custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>The BchId property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BchId
		{
			// The true argument to GetValue applies to reference-typed fields. The nullable
			// value-typed fields pass false.
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BchId, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BchId, value); }
		}

		/// <summary>The BclId property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BclId
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BclId, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BclId, value); }
		}

		/// <summary>The BidAdditionalRemarks property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidAdditionalRemarks
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidAdditionalRemarks, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidAdditionalRemarks, value); }
		}

		/// <summary>The BidAeMaker property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidAeMaker
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidAeMaker, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidAeMaker, value); }
		}

		/// <summary>The BidAeMcr property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual Nullable<System.Double> BidAeMcr
		{
			// Nullable, so an unset value reads as null rather than zero.
			get	{ return (Nullable<System.Double>)GetValue((int)BudgetBidRequestFieldIndex.BidAeMcr, false); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidAeMcr, value); }
		}

		/// <summary>The BidAeModel property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidAeModel
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidAeModel, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidAeModel, value); }
		}

		/// <summary>The BidBidRequestNo property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidBidRequestNo
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidBidRequestNo, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidBidRequestNo, value); }
		}

		/// <summary>The BidBidRequestType property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidBidRequestType
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidBidRequestType, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidBidRequestType, value); }
		}

		/// <summary>The BidBudgetComment property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidBudgetComment
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidBudgetComment, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidBudgetComment, value); }
		}

		/// <summary>The BidBudgetMonth property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual Nullable<System.Decimal> BidBudgetMonth
		{
			get	{ return (Nullable<System.Decimal>)GetValue((int)BudgetBidRequestFieldIndex.BidBudgetMonth, false); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidBudgetMonth, value); }
		}

		/// <summary>The BidBudgetYear property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual Nullable<System.Int32> BidBudgetYear
		{
			get	{ return (Nullable<System.Int32>)GetValue((int)BudgetBidRequestFieldIndex.BidBudgetYear, false); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidBudgetYear, value); }
		}

		/// <summary>The BidBuilt property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual Nullable<System.Int32> BidBuilt
		{
			get	{ return (Nullable<System.Int32>)GetValue((int)BudgetBidRequestFieldIndex.BidBuilt, false); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidBuilt, value); }
		}

		/// <summary>The BidBuiltLocation property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidBuiltLocation
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidBuiltLocation, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidBuiltLocation, value); }
		}

		/// <summary>The BidCba property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual Nullable<System.Boolean> BidCba
		{
			get	{ return (Nullable<System.Boolean>)GetValue((int)BudgetBidRequestFieldIndex.BidCba, false); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidCba, value); }
		}

		/// <summary>The BidClientName property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidClientName
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidClientName, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidClientName, value); }
		}

		/// <summary>The BidCreatedBy property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidCreatedBy
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidCreatedBy, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidCreatedBy, value); }
		}

		/// <summary>The BidCreatedOn property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual Nullable<System.DateTime> BidCreatedOn
		{
			get	{ return (Nullable<System.DateTime>)GetValue((int)BudgetBidRequestFieldIndex.BidCreatedOn, false); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidCreatedOn, value); }
		}

		/// <summary>The BidCrewComplement property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual Nullable<System.Int32> BidCrewComplement
		{
			get	{ return (Nullable<System.Int32>)GetValue((int)BudgetBidRequestFieldIndex.BidCrewComplement, false); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidCrewComplement, value); }
		}

		/// <summary>The BidDueDate property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual Nullable<System.DateTime> BidDueDate
		{
			get	{ return (Nullable<System.DateTime>)GetValue((int)BudgetBidRequestFieldIndex.BidDueDate, false); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidDueDate, value); }
		}

		/// <summary>The BidDwt property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual Nullable<System.Double> BidDwt
		{
			get	{ return (Nullable<System.Double>)GetValue((int)BudgetBidRequestFieldIndex.BidDwt, false); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidDwt, value); }
		}

		/// <summary>The BidFromDate property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual Nullable<System.DateTime> BidFromDate
		{
			get	{ return (Nullable<System.DateTime>)GetValue((int)BudgetBidRequestFieldIndex.BidFromDate, false); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidFromDate, value); }
		}

		/// <summary>The BidGroupServiceExcluded property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidGroupServiceExcluded
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidGroupServiceExcluded, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidGroupServiceExcluded, value); }
		}

		/// <summary>The BidHullValue property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual Nullable<System.Double> BidHullValue
		{
			get	{ return (Nullable<System.Double>)GetValue((int)BudgetBidRequestFieldIndex.BidHullValue, false); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidHullValue, value); }
		}

		/// <summary>The BidId property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidId
		{
			// The primary key. The string constructors set it right after initialization. A new
			// entity left null gets a generated value in OnBeforeEntitySave.
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidId, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidId, value); }
		}

		/// <summary>The BidImonumber property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidImonumber
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidImonumber, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidImonumber, value); }
		}

		/// <summary>The BidIsDirectEmployment property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual Nullable<System.Boolean> BidIsDirectEmployment
		{
			get	{ return (Nullable<System.Boolean>)GetValue((int)BudgetBidRequestFieldIndex.BidIsDirectEmployment, false); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidIsDirectEmployment, value); }
		}

		/// <summary>The BidIsNewOpportunity property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual Nullable<System.Boolean> BidIsNewOpportunity
		{
			get	{ return (Nullable<System.Boolean>)GetValue((int)BudgetBidRequestFieldIndex.BidIsNewOpportunity, false); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidIsNewOpportunity, value); }
		}

		/// <summary>The BidIsWon property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual Nullable<System.Boolean> BidIsWon
		{
			get	{ return (Nullable<System.Boolean>)GetValue((int)BudgetBidRequestFieldIndex.BidIsWon, false); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidIsWon, value); }
		}

		/// <summary>The BidManagementFees property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual Nullable<System.Decimal> BidManagementFees
		{
			get	{ return (Nullable<System.Decimal>)GetValue((int)BudgetBidRequestFieldIndex.BidManagementFees, false); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidManagementFees, value); }
		}

		/// <summary>The BidMeMaker property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidMeMaker
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidMeMaker, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidMeMaker, value); }
		}

		/// <summary>The BidMeMcr property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual Nullable<System.Double> BidMeMcr
		{
			get	{ return (Nullable<System.Double>)GetValue((int)BudgetBidRequestFieldIndex.BidMeMcr, false); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidMeMcr, value); }
		}

		/// <summary>The BidMeModel property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidMeModel
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidMeModel, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidMeModel, value); }
		}

		/// <summary>The BidNameOfVessel property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidNameOfVessel
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidNameOfVessel, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidNameOfVessel, value); }
		}

		/// <summary>The BidNoOfVessels property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual Nullable<System.Int32> BidNoOfVessels
		{
			get	{ return (Nullable<System.Int32>)GetValue((int)BudgetBidRequestFieldIndex.BidNoOfVessels, false); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidNoOfVessels, value); }
		}

		/// <summary>The BidSalesForceLink property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSalesForceLink
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSalesForceLink, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSalesForceLink, value); }
		}

		/// <summary>The BidSalesforceLinkText property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSalesforceLinkText
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSalesforceLinkText, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSalesforceLinkText, value); }
		}

		/// <summary>The BidSfaeMcr property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfaeMcr
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfaeMcr, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfaeMcr, value); }
		}

		/// <summary>The BidSfalternativeOfficeLocations property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfalternativeOfficeLocations
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfalternativeOfficeLocations, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfalternativeOfficeLocations, value); }
		}

		/// <summary>The BidSfbidRequestId property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfbidRequestId
		{
			// The Sf-prefixed fields are stored as strings, even where a typed counterpart exists,
			// such as BidSfbudgetYear beside the int BidBudgetYear. Conversion between them is
			// left to callers.
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfbidRequestId, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfbidRequestId, value); }
		}

		/// <summary>The BidSfbudgetYear property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfbudgetYear
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfbudgetYear, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfbudgetYear, value); }
		}

		/// <summary>The BidSfbuilt property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfbuilt
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfbuilt, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfbuilt, value); }
		}

		/// <summary>The BidSfcba property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfcba
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfcba, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfcba, value); }
		}

		/// <summary>The BidSfclientId property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfclientId
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfclientId, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfclientId, value); }
		}

		/// <summary>The BidSfcreatedByName property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfcreatedByName
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfcreatedByName, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfcreatedByName, value); }
		}

		/// <summary>The BidSfcreatedDate property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual Nullable<System.DateTime> BidSfcreatedDate
		{
			get	{ return (Nullable<System.DateTime>)GetValue((int)BudgetBidRequestFieldIndex.BidSfcreatedDate, false); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfcreatedDate, value); }
		}

		/// <summary>The BidSfcrewComplement property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfcrewComplement
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfcrewComplement, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfcrewComplement, value); }
		}

		/// <summary>The BidSfdueDate property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfdueDate
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfdueDate, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfdueDate, value); }
		}

		/// <summary>The BidSfdwt property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfdwt
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfdwt, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfdwt, value); }
		}

		/// <summary>The BidSfflagId property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfflagId
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfflagId, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfflagId, value); }
		}

		/// <summary>The BidSffromDate property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSffromDate
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSffromDate, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSffromDate, value); }
		}

		/// <summary>The BidSfhullValue property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfhullValue
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfhullValue, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfhullValue, value); }
		}

		/// <summary>The BidSfisDirectEmployment property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfisDirectEmployment
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfisDirectEmployment, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfisDirectEmployment, value); }
		}

		/// <summary>The BidSfmanagementFees property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfmanagementFees
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfmanagementFees, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfmanagementFees, value); }
		}

		/// <summary>The BidSfmanagementType property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfmanagementType
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfmanagementType, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfmanagementType, value); }
		}

		/// <summary>The BidSfmeMcr property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfmeMcr
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfmeMcr, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfmeMcr, value); }
		}

		/// <summary>The BidSfNoOfVessels property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfNoOfVessels
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfNoOfVessels, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfNoOfVessels, value); }
		}

		/// <summary>The BidSfopportunityOwner property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfopportunityOwner
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfopportunityOwner, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfopportunityOwner, value); }
		}

		/// <summary>The BidSfownerName property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfownerName
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfownerName, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfownerName, value); }
		}

		/// <summary>The BidSfprefferedOfficeLocation property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfprefferedOfficeLocation
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfprefferedOfficeLocation, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfprefferedOfficeLocation, value); }
		}

		/// <summary>The BidSfprojectNumber property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfprojectNumber
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfprojectNumber, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfprojectNumber, value); }
		}

		/// <summary>The BidSfrequestType property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfrequestType
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfrequestType, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfrequestType, value); }
		}

		/// <summary>The BidSfsubmissionDate property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfsubmissionDate
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfsubmissionDate, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfsubmissionDate, value); }
		}

		/// <summary>The BidSfsubVesselType property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfsubVesselType
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfsubVesselType, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfsubVesselType, value); }
		}

		/// <summary>The BidSftoDate property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSftoDate
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSftoDate, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSftoDate, value); }
		}

		/// <summary>The BidSftradingArea property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSftradingArea
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSftradingArea, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSftradingArea, value); }
		}

		/// <summary>The BidSfvesselType property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidSfvesselType
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidSfvesselType, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSfvesselType, value); }
		}

		/// <summary>The BidSubmissionDate property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual Nullable<System.DateTime> BidSubmissionDate
		{
			get	{ return (Nullable<System.DateTime>)GetValue((int)BudgetBidRequestFieldIndex.BidSubmissionDate, false); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidSubmissionDate, value); }
		}

		/// <summary>The BidToDate property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual Nullable<System.DateTime> BidToDate
		{
			get	{ return (Nullable<System.DateTime>)GetValue((int)BudgetBidRequestFieldIndex.BidToDate, false); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidToDate, value); }
		}

		/// <summary>The BidUpdatedBy property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BidUpdatedBy
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BidUpdatedBy, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidUpdatedBy, value); }
		}

		/// <summary>The BidUpdatedOn property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual Nullable<System.DateTime> BidUpdatedOn
		{
			get	{ return (Nullable<System.DateTime>)GetValue((int)BudgetBidRequestFieldIndex.BidUpdatedOn, false); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BidUpdatedOn, value); }
		}

		/// <summary>The BolIdAlternateLoc property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BolIdAlternateLoc
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BolIdAlternateLoc, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BolIdAlternateLoc, value); }
		}

		/// <summary>The BolIdPrefferedLoc property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BolIdPrefferedLoc
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BolIdPrefferedLoc, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BolIdPrefferedLoc, value); }
		}

		/// <summary>The BrsId property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BrsId
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BrsId, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BrsId, value); }
		}

		/// <summary>The BrtId property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BrtId
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BrtId, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BrtId, value); }
		}

		/// <summary>The BtaId property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String BtaId
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.BtaId, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.BtaId, value); }
		}

		/// <summary>The CmpId property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String CmpId
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.CmpId, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.CmpId, value); }
		}

		/// <summary>The CntId property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String CntId
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.CntId, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.CntId, value); }
		}

		/// <summary>The CoyId property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String CoyId
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.CoyId, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.CoyId, value); }
		}

		/// <summary>The CurId property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String CurId
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.CurId, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.CurId, value); }
		}

		/// <summary>The FlagId property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String FlagId
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.FlagId, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.FlagId, value); }
		}

		/// <summary>The Rowguid property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			// Cast without a null check. Reading this before a value is set fails if GetValue
			// returns null.
			get	{ return (System.Guid)GetValue((int)BudgetBidRequestFieldIndex.Rowguid, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.Rowguid, value); }
		}

		/// <summary>The SflId property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String SflId
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.SflId, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.SflId, value); }
		}

		/// <summary>The VesId property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String VesId
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.VesId, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.VesId, value); }
		}

		/// <summary>The VmoId property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String VmoId
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.VmoId, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.VmoId, value); }
		}

		/// <summary>The VtgId property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String VtgId
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.VtgId, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.VtgId, value); }
		}

		/// <summary>The VtyId property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String VtyId
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.VtyId, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.VtyId, value); }
		}

		/// <summary>The WatId property of the Entity BudgetBidRequest<br/><br/></summary>
		public virtual System.String WatId
		{
			get	{ return (string)GetValue((int)BudgetBidRequestFieldIndex.WatId, true); }
			set	{ SetValue((int)BudgetBidRequestFieldIndex.WatId, value); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'BudgetBidRequestsCrwoptionEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(BudgetBidRequestsCrwoptionEntity))]
		public virtual EntityCollection<BudgetBidRequestsCrwoptionEntity> BudgetBidRequestsCrwoptions
		{
			// Created on first read and linked back through the BudgetBidRequest navigator. An
			// unfetched collection comes back empty, not null.
			get { return GetOrCreateEntityCollection<BudgetBidRequestsCrwoptionEntity, BudgetBidRequestsCrwoptionEntityFactory>("BudgetBidRequest", true, false, ref _budgetBidRequestsCrwoptions);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'BudgetBidRequestVesselEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(BudgetBidRequestVesselEntity))]
		public virtual EntityCollection<BudgetBidRequestVesselEntity> BudgetBidRequestVessels
		{
			get { return GetOrCreateEntityCollection<BudgetBidRequestVesselEntity, BudgetBidRequestVesselEntityFactory>("BudgetBidRequest", true, false, ref _budgetBidRequestVessels);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'BudgetBudgetOptionEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(BudgetBudgetOptionEntity))]
		public virtual EntityCollection<BudgetBudgetOptionEntity> BudgetBudgetOptions
		{
			get { return GetOrCreateEntityCollection<BudgetBudgetOptionEntity, BudgetBudgetOptionEntityFactory>("BudgetBidRequest", true, false, ref _budgetBudgetOptions);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'BudgetManagementServicesExcludedEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(BudgetManagementServicesExcludedEntity))]
		public virtual EntityCollection<BudgetManagementServicesExcludedEntity> BudgetManagementServicesExcludeds
		{
			get { return GetOrCreateEntityCollection<BudgetManagementServicesExcludedEntity, BudgetManagementServicesExcludedEntityFactory>("BudgetBidRequest", true, false, ref _budgetManagementServicesExcludeds);	}
		}

		/// <summary>Gets / sets related entity of type 'AcccompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual AcccompanyEntity Acccompany
		{
			get	{ return _acccompany; }
			set
			{
				// During deserialization the link is wired directly, so the back-reference is not
				// updated while the graph is still incomplete.
				if(this.IsDeserializing)
				{
					SetupSyncAcccompany(value);
				}
				else
				{
					// Outside deserialization, the base updates both sides: this FK, and the
					// related entity's BudgetBidRequests collection. Setting null detaches the
					// current entity.
					SetSingleRelatedEntityNavigator(value, "BudgetBidRequests", "Acccompany", _acccompany, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'BudgetBidRequestStatuEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetBidRequestStatuEntity BudgetBidRequestStatu
		{
			get	{ return _budgetBidRequestStatu; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetBidRequestStatu(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBidRequests", "BudgetBidRequestStatu", _budgetBidRequestStatu, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'BudgetChartTemplateHdrEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetChartTemplateHdrEntity BudgetChartTemplateHdr
		{
			get	{ return _budgetChartTemplateHdr; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetChartTemplateHdr(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBidRequests", "BudgetChartTemplateHdr", _budgetChartTemplateHdr, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'BudgetSfCompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetSfCompanyEntity BudgetSfCompany
		{
			get	{ return _budgetSfCompany; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetSfCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBidRequests", "BudgetSfCompany", _budgetSfCompany, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'BudgetSfRequestTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetSfRequestTypeEntity BudgetSfRequestType
		{
			get	{ return _budgetSfRequestType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetSfRequestType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBidRequests", "BudgetSfRequestType", _budgetSfRequestType, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'BudgetSfTradingAreaEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BudgetSfTradingAreaEntity BudgetSfTradingArea
		{
			get	{ return _budgetSfTradingArea; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncBudgetSfTradingArea(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBidRequests", "BudgetSfTradingArea", _budgetSfTradingArea, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CompanyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity Company
		{
			get	{ return _company; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBidRequests", "Company", _company, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CountryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CountryEntity Country
		{
			get	{ return _country; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBidRequests", "Country", _country, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewWageAgreementTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewWageAgreementTypeEntity CrewWageAgreementType
		{
			get	{ return _crewWageAgreementType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewWageAgreementType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBidRequests", "CrewWageAgreementType", _crewWageAgreementType, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CurrencyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CurrencyEntity Currency
		{
			get	{ return _currency; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCurrency(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBidRequests", "Currency", _currency, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'UserOfficeDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual UserOfficeDetailEntity UserOfficeDetail
		{
			get	{ return _userOfficeDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserOfficeDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBidRequests", "UserOfficeDetail", _userOfficeDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'UserOfficeDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual UserOfficeDetailEntity UserOfficeDetail_
		{
			get	{ return _userOfficeDetail_; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUserOfficeDetail_(value);
				}
				else
				{
					// The back-reference is BudgetBidRequests_. It must match the name used in
					// DesetupSyncUserOfficeDetail_.
					SetSingleRelatedEntityNavigator(value, "BudgetBidRequests_", "UserOfficeDetail_", _userOfficeDetail_, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBidRequests", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselManagementOfficeTypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselManagementOfficeTypeEntity VesselManagementOfficeType
		{
			get	{ return _vesselManagementOfficeType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselManagementOfficeType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBidRequests", "VesselManagementOfficeType", _vesselManagementOfficeType, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselTypeGroupEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselTypeGroupEntity VesselTypeGroup
		{
			get	{ return _vesselTypeGroup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVesselTypeGroup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBidRequests", "VesselTypeGroup", _vesselTypeGroup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VestypeEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VestypeEntity Vestype
		{
			get	{ return _vestype; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVestype(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "BudgetBidRequests", "Vestype", _vestype, true); 
				}
			}
		}

		/// <summary>The LLBLGenProIsInHierarchyOfType property, returns a value of type <see cref="SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType"/> which specifies the type of the inheritance hierarchy for this entity, which is either 'None' (the entity does not take part in an inheritance hierarchy), 'TargetPerEntityHierarchy', or 'TargetPerEntity'.<br/><br/>
		/// </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}
		
		/// <summary>Gets a value indicating if this entity is a subtype</summary>
		/// <returns>false if this entity is an independent entity, true if it is a subtype</returns>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return  (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetBidRequestEntity; }
		}

		/// <summary> Called when [initialized].</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		/// <summary>
		/// Fired when IsValidEntity property has changed
		/// </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// Starts as false, so a new entity is not valid until ValidateThis has run.
		/// </summary>
		private bool _isValid = false;
		/// <summary>
		/// Represents whether the BudgetBidRequestEntity is currently valid and can be persisted
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return this._isValid;
			}
			set
			{
				// The event fires only on a real change. Setting the same value twice raises
				// ValidationChanged once.
				if(this._isValid == value) return;
				this._isValid = value;

				if(this.ValidationChanged != null)
					this.ValidationChanged(this, EventArgs.Empty);
			}
		}
		
		/// <summary>
		/// Validates this entity before saving, running each registered validation rule and setting the field errors.
		/// </summary>
		/// <returns>A boolean value indicating if default save validation was successfull, this doesn't take into account external validation through executed events.</returns>
		public bool ValidateThis()
		{
			// Runs every registered rule in dictionary order. A rule returns an error text, or
			// null or empty when the field is valid.
			foreach (var rule in _validationRules)
			{
				// validate each field and set it's error info
				var val = rule.Value();
				// A valid result does not clear an error set earlier for that field. Errors only
				// build up here.
				if(!string.IsNullOrEmpty(val))
				{
					// The error is recorded against the rule key, which is expected to be a field
					// name.
					this.SetEntityFieldError(rule.Key, val, false);
					// Raising PropertyChanged for the field lets bound UI show the new error.
					this.OnPropertyChanged(rule.Key);
				}
			}
			// test the state of the validation
			this.IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return this.IsValidEntity;
		}

		/// <summary>
		/// Stamps audit fields by naming convention rather than by fixed fields. Any field whose
		/// name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is set. On this entity those
		/// are BidCreatedBy, BidCreatedOn, BidUpdatedBy and BidUpdatedOn.
		/// </summary>
		private void SetAuditFields() 
		{
			// __LLBLGENPRO_USER_CODE_REGION_START SetAuditCodeHook
			var contextService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Every field name is checked against all four suffixes. A field added later with one
			// of these endings is stamped with no change here.
			foreach (var fieldName in this.Fields.GetFieldNames())
			{
				// autoset fields based on conventions
				if (IsNew)
				{
					// The created fields are set only while the entity is new. Saving an existing
					// row leaves its creation stamp as fetched.
					if (fieldName.EndsWith("CreatedBy"))
                    {
						// When the current user has no UserId, the by field is not touched and
						// keeps whatever value it held.
						if(contextService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
						// Local server time is used, not UTC. CreatedOn and UpdatedOn come from
						// separate DateTime.Now calls, so on an insert they can differ by a few
						// ticks.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
				}
				// The updated fields are set on every save, inserts included. A new row therefore
				// gets both created and updated stamps.
				if (fieldName.EndsWith("UpdatedBy"))
                {
					if (contextService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextService.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
					this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

        /// <summary>
        /// Set to true to keep audit values supplied by the caller, for example when copying rows
        /// whose stamps must be kept. The flag stays set until it is cleared.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Runs before every save of this entity. The order is audit stamping, then validation,
        /// then key generation. Audit values are written first, so a rule in _validationRules sees
        /// the stamped fields. A failed validation throws before any key is generated, so an
        /// invalid new row never draws a key from the generator.
        /// </summary>
        protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
            // When ByPassAutoAuditing is true, the four audit conventions are skipped completely.
            // Whatever values the caller put in the CreatedBy, CreatedOn, UpdatedBy and UpdatedOn
            // fields are saved unchanged.
            if (!this.ByPassAutoAuditing)
            {
                this.SetAuditFields();
            }
			// ValidateThis returns false when any field error is recorded. This includes errors
			// set earlier through SetRelatedEntityFieldError, not only errors from the rules run
			// now.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				// DataErrorInfoErrorsPerField can be null. In that case the message carries only
				// the fixed prefix and no field errors.
				if (DataErrorInfoErrorsPerField != null)
				{
					// Each error text goes on its own line after the prefix. Two field errors give
					// the prefix, a newline, then one line per error.
					foreach (var err in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(err.Value);
					}
				}
				
				// Throwing here cancels the save. The exception carries this entity so the caller
				// can read its field errors.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
			}

            // Keys are generated only for new entities. A fetched entity keeps its key even when
            // its key field is null.
            if (IsNew)
            {
                // Populate guid keys or other custom keys here before saving the record.
				if (this.PrimaryKeyFields.Count == 1)
                {
                    // Only string keys are generated here. A key of any other type falls through
                    // unchanged.
                    if (this.PrimaryKeyFields[0].DataType == typeof(string)) 
					{
                        // A key the caller has already set is kept. Generation runs only when the
                        // current value is null. An empty string is not null, so it is kept as
                        // well.
                        if (this.PrimaryKeyFields[0].CurrentValue == null) 
						{
							// The generator is resolved from the service locator on each save. A
							// container must be configured before the first new entity is saved.
							var pkg = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it returns false, the key stays null and the
							// save goes ahead with no key set here.
							if (pkg.IsEvraToStandardIdentifier(this))
							{
								// if it's not set, use the gen service to generate one
								string uniqueKey = pkg.GeneratePrimaryKey(this);
								// The generated key is written into the primary key field before
								// the insert, so the insert uses it.
								this.PrimaryKeyFields[0].CurrentValue = uniqueKey;
							}
                        }
                    }
                }
            }

			// __LLBLGENPRO_USER_CODE_REGION_START OnBeforeEntitySave
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		/// <summary>
		/// Set an entity field error marker
		/// </summary>
		/// <param name="fieldname">Name of the field.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Records an error that came from a related entity. It stays recorded, so the next
			// ValidateThis fails and the save throws.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}


		/// <summary>
		/// Constants for property names can be derived from.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// These strings must match the navigator names in the switch statements above.
			/// </summary>
			public static readonly string Acccompany = "Acccompany";
			public static readonly string BudgetBidRequestStatu = "BudgetBidRequestStatu";
			public static readonly string BudgetChartTemplateHdr = "BudgetChartTemplateHdr";
			public static readonly string BudgetSfCompany = "BudgetSfCompany";
			public static readonly string BudgetSfRequestType = "BudgetSfRequestType";
			public static readonly string BudgetSfTradingArea = "BudgetSfTradingArea";
			public static readonly string Company = "Company";
			public static readonly string Country = "Country";
			public static readonly string CrewWageAgreementType = "CrewWageAgreementType";
			public static readonly string Currency = "Currency";
			public static readonly string UserOfficeDetail = "UserOfficeDetail";
			public static readonly string UserOfficeDetail_ = "UserOfficeDetail_";
			public static readonly string Vessel = "Vessel";
			public static readonly string VesselManagementOfficeType = "VesselManagementOfficeType";
			public static readonly string VesselTypeGroup = "VesselTypeGroup";
			public static readonly string Vestype = "Vestype";
			public static readonly string BudgetBidRequestsCrwoptions = "BudgetBidRequestsCrwoptions";
			public static readonly string BudgetBidRequestVessels = "BudgetBidRequestVessels";
			public static readonly string BudgetBudgetOptions = "BudgetBudgetOptions";
			public static readonly string BudgetManagementServicesExcludeds = "BudgetManagementServicesExcludeds";
		}
	}
}
