using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// main EntityType for the 'CountryEntity'.<br/><br/>
	/// </summary>
	public partial class CountryEntity : CommonEntityBase
	{
		#region Custom Properties

		/// <summary> The names of the members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member Name Country</summary>
			public static readonly string Country = "Country";
			/// <summary>Member Name BankDetails</summary>
			public static readonly string BankDetails = "BankDetails";
			/// <summary>Member Name PurposeCodes</summary>
			public static readonly string PurposeCodes = "PurposeCodes";
			/// <summary>Member Name AddressMasters</summary>
			public static readonly string AddressMasters = "AddressMasters";
			/// <summary>Member Name AirportCode</summary>
			public static readonly string AirportCode = "AirportCode";
			/// <summary>Member Name BudgetBidRequests</summary>
			public static readonly string BudgetBidRequests = "BudgetBidRequests";
			/// <summary>Member Name BudgetCountryFlagMappings</summary>
			public static readonly string BudgetCountryFlagMappings = "BudgetCountryFlagMappings";
			/// <summary>Member Name BudgetSfMappingCountries</summary>
			public static readonly string BudgetSfMappingCountries = "BudgetSfMappingCountries";
			/// <summary>Member Name CatalogSupItems</summary>
			public static readonly string CatalogSupItems = "CatalogSupItems";
			/// <summary>Member Name CatalogSuppliers</summary>
			public static readonly string CatalogSuppliers = "CatalogSuppliers";
			/// <summary>Member Name EntcatalogSupItems</summary>
			public static readonly string EntcatalogSupItems = "EntcatalogSupItems";
			/// <summary>Member Name EntcatalogSuppliers</summary>
			public static readonly string EntcatalogSuppliers = "EntcatalogSuppliers";
			/// <summary>Member Name Companies</summary>
			public static readonly string Companies = "Companies";
			/// <summary>Member Name CompanyPayments</summary>
			public static readonly string CompanyPayments = "CompanyPayments";
			/// <summary>Member Name Countries</summary>
			public static readonly string Countries = "Countries";
			/// <summary>Member Name CrewTrainingMatricesItemFlag</summary>
			public static readonly string CrewTrainingMatricesItemFlag = "CrewTrainingMatricesItemFlag";
			/// <summary>Member Name CountrySubDivisionISOCodes</summary>
			public static readonly string CountrySubDivisionISOCodes = "CountrySubDivisionISOCodes";
			/// <summary>Member Name CrewArchiveDocument</summary>
			public static readonly string CrewArchiveDocument = "CrewArchiveDocument";
			/// <summary>Member Name CrewContactDetails</summary>
			public static readonly string CrewContactDetails = "CrewContactDetails";
			/// <summary>Member Name CrewDocuments</summary>
			public static readonly string CrewDocuments = "CrewDocuments";
			/// <summary>Member Name CrewDocumentArchived</summary>
			public static readonly string CrewDocumentArchived = "CrewDocumentArchived";
			/// <summary>Member Name CrewDocumentMasterLeadTimes</summary>
			public static readonly string CrewDocumentMasterLeadTimes = "CrewDocumentMasterLeadTimes";
			/// <summary>Member Name CrewDocumentTypes</summary>
			public static readonly string CrewDocumentTypes = "CrewDocumentTypes";
			/// <summary>Member Name CrewMedicalHistories</summary>
			public static readonly string CrewMedicalHistories = "CrewMedicalHistories";
			/// <summary>Member Name CrewNextOfKins</summary>
			public static readonly string CrewNextOfKins = "CrewNextOfKins";
			/// <summary>Member Name CrewPersonalDetails</summary>
			public static readonly string CrewPersonalDetails = "CrewPersonalDetails";
			/// <summary>Member Name CrewPersonalDetails1</summary>
			public static readonly string CrewPersonalDetails1 = "CrewPersonalDetails1";
			/// <summary>Member Name CrewPersonalDetails2</summary>
			public static readonly string CrewPersonalDetails2 = "CrewPersonalDetails2";
			/// <summary>Member Name CrewRequirements</summary>
			public static readonly string CrewRequirements = "CrewRequirements";
			/// <summary>Member Name CRWCovidVaccines</summary>
			public static readonly string CRWCovidVaccines = "CRWCovidVaccines";
			/// <summary>Member Name CrwTravelCosts</summary>
			public static readonly string CrwTravelCosts = "CrwTravelCosts";
			/// <summary>Member Name CrwTravelCosts1</summary>
			public static readonly string CrwTravelCosts1 = "CrwTravelCosts1";
			/// <summary>Member Name CrewTempDocs</summary>
			public static readonly string CrewTempDocs = "CrewTempDocs";
			/// <summary>Member Name Currencies</summary>
			public static readonly string Currencies = "Currencies";
			/// <summary>Member Name CountryCoastlineCoordinates</summary>
			public static readonly string CountryCoastlineCoordinates = "CountryCoastlineCoordinates";
			/// <summary>Member Name SeaRuleRegions</summary>
			public static readonly string SeaRuleRegions = "SeaRuleRegions";
			/// <summary>Member Name SeaRuleRegionCoastCountries</summary>
			public static readonly string SeaRuleRegionCoastCountries = "SeaRuleRegionCoastCountries";
			/// <summary>Member Name PRLPeriodTranAllotmentMappings</summary>
			public static readonly string PRLPeriodTranAllotmentMappings = "PRLPeriodTranAllotmentMappings";
			/// <summary>Member Name PortAlerts</summary>
			public static readonly string PortAlerts = "PortAlerts";
			/// <summary>Member Name DeliveryAddress</summary>
			public static readonly string DeliveryAddress = "DeliveryAddress";
			/// <summary>Member Name SupplierOrders</summary>
			public static readonly string SupplierOrders = "SupplierOrders";
			/// <summary>Member Name Ports</summary>
			public static readonly string Ports = "Ports";
			/// <summary>Member Name Ppmmaker</summary>
			public static readonly string Ppmmaker = "Ppmmaker";
			/// <summary>Member Name Vessels</summary>
			public static readonly string Vessels = "Vessels";
			/// <summary>Member Name CrewPersonalDetailsTemps</summary>
			public static readonly string CrewPersonalDetailsTemps = "CrewPersonalDetailsTemps";
		}
		#endregion
	}
}
