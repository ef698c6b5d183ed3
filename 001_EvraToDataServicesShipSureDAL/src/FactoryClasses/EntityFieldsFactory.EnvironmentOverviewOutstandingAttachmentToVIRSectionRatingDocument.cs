/*
 * Builds, for each of a set of LLBLGen Pro typed views, the IEntityFields2 collection that
 * describes the view's columns. Every method here follows the same steps. It asks
 * FieldInfoProviderSingleton for the field-name-to-index map registered under the view's name
 * string. It creates an EntityFields2 sized by the view's AmountOfFields enum member. It then
 * fills slots from 0 up to a fixed literal count, casting each index to the view's field-index
 * enum and passing it to EntityFieldFactory.Create. The class declares no fields, and every call
 * constructs a new collection, so nothing is reused between calls.
 */
using System.Data.SqlTypes;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Central factory class which is used to create IEntityFields2 instances for the specified typed view.</summary>
	public static partial class EntityFieldsFactory		  
	{
		#region Private Construction

		/// <summary>
		/// Builds the field set for the outstanding-attachment detail view. It has 15 fields, and
		/// slots 0 through 14 are filled in enum order.
		/// </summary>
		private static IEntityFields2 CreateEnvironmentOverviewOutstandingAttachmentDetailProjectionTypedViewEntityFields()
		{
			// The first argument sizes the collection from AmountOfFields. Null goes in for
			// inheritance info. The third argument is the name-to-index map the provider returns
			// for the view name string; that string is the only link to the provider's lookup, so
			// a changed string selects a different map.
			IEntityFields2 toReturn = new EntityFields2((int)EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("EnvironmentOverviewOutstandingAttachmentDetailProjectionTypedView"));
			// The bound is the literal 15, so the loop writes indexes 0 to 14. A field added to
			// the enum gets a slot here only if this number is raised as well.
			for(int i=0;i<15;i++)
			{
				// Casting i to this view's enum is what tells EntityFieldFactory.Create which
				// view's field to build, and slot and enum value stay equal. For example, i = 3
				// stores the field for value 3 at toReturn[3].
				toReturn[i] = EntityFieldFactory.Create((EnvironmentOverviewOutstandingAttachmentDetailProjectionFieldIndex)i);
			}
			// Nothing is cached, so each call hands back a newly constructed EntityFields2 that
			// the caller can change without affecting later calls.
			return toReturn;
		}
			
		/// <summary>
		/// Sewage logbook detail view. The literal 43 makes the loop fill slots 0 through 42, using
		/// the same three steps as the method above with a different name string and enum.
		/// </summary>
		private static IEntityFields2 CreateEnvironmentSewageLogbookDetailProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)EnvironmentSewageLogbookDetailProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("EnvironmentSewageLogbookDetailProjectionTypedView"));
			for(int i=0;i<43;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((EnvironmentSewageLogbookDetailProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Landed-item detail view: 29 fields, indexes 0 to 28. The view name string and the enum
		/// cast must both name this view for the map and the fields to agree.
		/// </summary>
		private static IEntityFields2 CreateLandedItemDetailForODSProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)LandedItemDetailForODSProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("LandedItemDetailForODSProjectionTypedView"));
			for(int i=0;i<29;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((LandedItemDetailForODSProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// The Map variant has its own enum and name string and holds 20 fields (0 to 19), nine
		/// fewer than the 29 built just above. No field object is shared between the two sets.
		/// </summary>
		private static IEntityFields2 CreateMapLandedItemDetailForODSProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)MapLandedItemDetailForODSProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MapLandedItemDetailForODSProjectionTypedView"));
			for(int i=0;i<20;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((MapLandedItemDetailForODSProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// This is the smallest set in the class. The loop runs once with i = 0, so the collection
		/// holds the single field for MonitoringPlansXmlProjectionFieldIndex value 0.
		/// </summary>
		private static IEntityFields2 CreateMonitoringPlansXmlProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)MonitoringPlansXmlProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MonitoringPlansXmlProjectionTypedView"));
			for(int i=0;i<1;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((MonitoringPlansXmlProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Voyage-detail-by-date view: the literal 56 fills slots 0 through 55, one call to
		/// EntityFieldFactory.Create per slot.
		/// </summary>
		private static IEntityFields2 CreateVesselVoyageDetailByDateProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)VesselVoyageDetailByDateProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VesselVoyageDetailByDateProjectionTypedView"));
			for(int i=0;i<56;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((VesselVoyageDetailByDateProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Only three fields. i takes the values 0, 1 and 2, each cast to
		/// HazOccLandingPageDetailNewClassificationProjectionFieldIndex before the factory call.
		/// </summary>
		private static IEntityFields2 CreateHazOccLandingPageDetailNewClassificationProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)HazOccLandingPageDetailNewClassificationProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("HazOccLandingPageDetailNewClassificationProjectionTypedView"));
			for(int i=0;i<3;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((HazOccLandingPageDetailNewClassificationProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Seven fields, slots 0 to 6. The name string passed to the provider ends in TypedView,
		/// like every lookup key in this class.
		/// </summary>
		private static IEntityFields2 CreateHazOccLandingPageDetailNewIllnessProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)HazOccLandingPageDetailNewIllnessProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("HazOccLandingPageDetailNewIllnessProjectionTypedView"));
			for(int i=0;i<7;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((HazOccLandingPageDetailNewIllnessProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Six fields, slots 0 to 5. The passenger and third-party accident methods below also
		/// build six, but each casts to its own enum, so the sets are distinct.
		/// </summary>
		private static IEntityFields2 CreateHazOccLandingPageDetailNewOpenAccidentsProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)HazOccLandingPageDetailNewOpenAccidentsProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("HazOccLandingPageDetailNewOpenAccidentsProjectionTypedView"));
			for(int i=0;i<6;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((HazOccLandingPageDetailNewOpenAccidentsProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Five fields, indexes 0 to 4, built one at a time in ascending order.
		/// </summary>
		private static IEntityFields2 CreateHazOccLandingPageDetailNewOpenIncidentsProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)HazOccLandingPageDetailNewOpenIncidentsProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("HazOccLandingPageDetailNewOpenIncidentsProjectionTypedView"));
			for(int i=0;i<5;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((HazOccLandingPageDetailNewOpenIncidentsProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Thirty fields, slots 0 through 29. A count change in the enum needs the same change to
		/// the literal bound here.
		/// </summary>
		private static IEntityFields2 CreateHazOccLandingPageDetailNewOtherDataProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)HazOccLandingPageDetailNewOtherDataProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("HazOccLandingPageDetailNewOtherDataProjectionTypedView"));
			for(int i=0;i<30;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((HazOccLandingPageDetailNewOtherDataProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Overall summary view: with 40 fields (0 to 39), this is the largest of the
		/// HazOccLandingPageDetailNew sets in this class.
		/// </summary>
		private static IEntityFields2 CreateHazOccLandingPageDetailNewOverallSummaryProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("HazOccLandingPageDetailNewOverallSummaryProjectionTypedView"));
			for(int i=0;i<40;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((HazOccLandingPageDetailNewOverallSummaryProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Passenger accidents: six fields, 0 to 5, the same count as the open-accidents and
		/// third-party sets but with its own enum and name string.
		/// </summary>
		private static IEntityFields2 CreateHazOccLandingPageDetailNewPassengerAccidentsProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)HazOccLandingPageDetailNewPassengerAccidentsProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("HazOccLandingPageDetailNewPassengerAccidentsProjectionTypedView"));
			for(int i=0;i<6;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((HazOccLandingPageDetailNewPassengerAccidentsProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Third-party accidents: six fields, 0 to 5. Only the enum type and the provider key
		/// differ from the passenger method above.
		/// </summary>
		private static IEntityFields2 CreateHazOccLandingPageDetailNewThirdPartyAccidentsProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)HazOccLandingPageDetailNewThirdPartyAccidentsProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("HazOccLandingPageDetailNewThirdPartyAccidentsProjectionTypedView"));
			for(int i=0;i<6;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((HazOccLandingPageDetailNewThirdPartyAccidentsProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Unlike most methods here, the enum and the key lack the word Projection: the map is
		/// looked up under IncManReportSummaryListTypedView. It has 9 fields, 0 to 8.
		/// </summary>
		private static IEntityFields2 CreateIncManReportSummaryListTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)IncManReportSummaryListFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("IncManReportSummaryListTypedView"));
			for(int i=0;i<9;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((IncManReportSummaryListFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// The enum and the key end in Result rather than Projection. There are four fields, so i
		/// runs 0, 1, 2 and 3.
		/// </summary>
		private static IEntityFields2 CreateProcSsftpGetHazOccTypeListResultTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)ProcSsftpGetHazOccTypeListResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetHazOccTypeListResultTypedView"));
			for(int i=0;i<4;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpGetHazOccTypeListResultFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Five fields, slots 0 through 4, each taken from VesselMillionExpHrsProjectionFieldIndex
		/// by cast.
		/// </summary>
		private static IEntityFields2 CreateVesselMillionExpHrsProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)VesselMillionExpHrsProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VesselMillionExpHrsProjectionTypedView"));
			for(int i=0;i<5;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((VesselMillionExpHrsProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Four fields, 0 to 3. The key string matches the enum name with TypedView appended, which
		/// is the pattern this class uses.
		/// </summary>
		private static IEntityFields2 CreateDownloadHdmComponentDefectTypeListProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)DownloadHdmComponentDefectTypeListProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("DownloadHdmComponentDefectTypeListProjectionTypedView"));
			for(int i=0;i<4;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((DownloadHdmComponentDefectTypeListProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Nine fields, 0 to 8. The word Paged belongs to the view name and enum only; nothing here
		/// limits rows.
		/// </summary>
		private static IEntityFields2 CreateHDMComponentListDownloadPagedProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)HDMComponentListDownloadPagedProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("HDMComponentListDownloadPagedProjectionTypedView"));
			for(int i=0;i<9;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((HDMComponentListDownloadPagedProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Component search view: 21 fields, indexes 0 to 20.
		/// </summary>
		private static IEntityFields2 CreateHDMSearchComponentProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)HDMSearchComponentProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("HDMSearchComponentProjectionTypedView"));
			for(int i=0;i<21;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((HDMSearchComponentProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Job search view: 19 fields, so the final slot written is toReturn[18].
		/// </summary>
		private static IEntityFields2 CreateHotelDefectJobSearchProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)HotelDefectJobSearchProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("HotelDefectJobSearchProjectionTypedView"));
			for(int i=0;i<19;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((HotelDefectJobSearchProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Maintenance history search: 39 fields, slots 0 to 38, filled in a single ascending pass.
		/// </summary>
		private static IEntityFields2 CreateHotelDefectMaintenanceHistorySearchProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)HotelDefectMaintenanceHistorySearchProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("HotelDefectMaintenanceHistorySearchProjectionTypedView"));
			for(int i=0;i<39;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((HotelDefectMaintenanceHistorySearchProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// This is the largest set in the class. The literal 63 writes slots 0 through 62, one more
		/// than the work-order search set below.
		/// </summary>
		private static IEntityFields2 CreateHotelDefectWOHODOverviewSearchProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)HotelDefectWOHODOverviewSearchProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("HotelDefectWOHODOverviewSearchProjectionTypedView"));
			for(int i=0;i<63;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((HotelDefectWOHODOverviewSearchProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Work-order search: 62 fields, 0 to 61. It is built from its own enum and key, not
		/// derived from the overview set above.
		/// </summary>
		private static IEntityFields2 CreateHotelDefectWorkOrderSearchProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)HotelDefectWorkOrderSearchProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("HotelDefectWorkOrderSearchProjectionTypedView"));
			for(int i=0;i<62;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((HotelDefectWorkOrderSearchProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Inspection template listing: 16 fields, 0 to 15. The same count appears in the
		/// components-for-section method below, with a different enum.
		/// </summary>
		private static IEntityFields2 CreateProcSsftpGetInspectionTemplateListingProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)ProcSsftpGetInspectionTemplateListingProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetInspectionTemplateListingProjectionTypedView"));
			for(int i=0;i<16;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpGetInspectionTemplateListingProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Vessel inspection detail list: 27 fields, so i runs from 0 up to 26.
		/// </summary>
		private static IEntityFields2 CreateProcSsftpVesselInspectionDetailListProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)ProcSsftpVesselInspectionDetailListProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpVesselInspectionDetailListProjectionTypedView"));
			for(int i=0;i<27;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpVesselInspectionDetailListProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Sixteen fields, slots 0 through 15, each from
		/// ComponentsForInspectionSectionProjectionFieldIndex.
		/// </summary>
		private static IEntityFields2 CreateComponentsForInspectionSectionProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)ComponentsForInspectionSectionProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ComponentsForInspectionSectionProjectionTypedView"));
			for(int i=0;i<16;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ComponentsForInspectionSectionProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Pending-closure detail: 12 fields, indexes 0 to 11.
		/// </summary>
		private static IEntityFields2 CreateInspectionManagerOverviewPendingClosureDetailProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("InspectionManagerOverviewPendingClosureDetailProjectionTypedView"));
			for(int i=0;i<12;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((InspectionManagerOverviewPendingClosureDetailProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Planning detail: 28 fields, 0 to 27. The three InspectionManagerOverview methods have
		/// 12, 28 and 26 fields, each under its own key.
		/// </summary>
		private static IEntityFields2 CreateInspectionManagerOverviewPlanningDetailProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)InspectionManagerOverviewPlanningDetailProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("InspectionManagerOverviewPlanningDetailProjectionTypedView"));
			for(int i=0;i<28;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((InspectionManagerOverviewPlanningDetailProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Statistic detail: 26 fields, so the last slot filled is toReturn[25].
		/// </summary>
		private static IEntityFields2 CreateInspectionManagerOverviewStatisticDetailProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)InspectionManagerOverviewStatisticDetailProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("InspectionManagerOverviewStatisticDetailProjectionTypedView"));
			for(int i=0;i<26;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((InspectionManagerOverviewStatisticDetailProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Rating details view: 59 fields, 0 to 58, the largest inspection-related set in this
		/// class.
		/// </summary>
		private static IEntityFields2 CreateInspectionRatingDetailsProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)InspectionRatingDetailsProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("InspectionRatingDetailsProjectionTypedView"));
			for(int i=0;i<59;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((InspectionRatingDetailsProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Inspection type list: 24 fields, indexes 0 through 23.
		/// </summary>
		private static IEntityFields2 CreateInspectionTypeListProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)InspectionTypeListProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("InspectionTypeListProjectionTypedView"));
			for(int i=0;i<24;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((InspectionTypeListProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Eleven fields, 0 to 10. The map comes from the provider key
		/// SectionHierarchyWithAttachmentProjectionTypedView.
		/// </summary>
		private static IEntityFields2 CreateSectionHierarchyWithAttachmentProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)SectionHierarchyWithAttachmentProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("SectionHierarchyWithAttachmentProjectionTypedView"));
			for(int i=0;i<11;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((SectionHierarchyWithAttachmentProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Mobile sync view: four fields, so the loop body runs exactly four times, for i = 0 to 3.
		/// </summary>
		private static IEntityFields2 CreateSyncInspectionDataFromMobileProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)SyncInspectionDataFromMobileProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("SyncInspectionDataFromMobileProjectionTypedView"));
			for(int i=0;i<4;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((SyncInspectionDataFromMobileProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Report validation view: five fields, 0 to 4, built the same way as the others.
		/// </summary>
		private static IEntityFields2 CreateValidateVesselInspectionReportProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)ValidateVesselInspectionReportProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ValidateVesselInspectionReportProjectionTypedView"));
			for(int i=0;i<5;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ValidateVesselInspectionReportProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Rating detail per vessel inspection: 18 fields, slots 0 through 17.
		/// </summary>
		private static IEntityFields2 CreateVesselInspectionRatingDetailProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)VesselInspectionRatingDetailProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VesselInspectionRatingDetailProjectionTypedView"));
			for(int i=0;i<18;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((VesselInspectionRatingDetailProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// Rating overview: 14 fields, indexes 0 to 13. It is separate from the 18-field detail set
		/// above.
		/// </summary>
		private static IEntityFields2 CreateVesselInspectionRatingOverviewProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)VesselInspectionRatingOverviewProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VesselInspectionRatingOverviewProjectionTypedView"));
			for(int i=0;i<14;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((VesselInspectionRatingOverviewProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		/// <summary>
		/// The last builder in the class: 30 fields, 0 to 29. That matches the HazOcc other-data
		/// count, but the enum and key belong to this view alone.
		/// </summary>
		private static IEntityFields2 CreateVIRSectionRatingDocumentDetailProjectionTypedViewEntityFields()
		{
			IEntityFields2 toReturn = new EntityFields2((int)VIRSectionRatingDocumentDetailProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VIRSectionRatingDocumentDetailProjectionTypedView"));
			for(int i=0;i<30;i++)
			{
				toReturn[i] = EntityFieldFactory.Create((VIRSectionRatingDocumentDetailProjectionFieldIndex)i);
			}
			return toReturn;
		}
			
		#endregion
	}
}
