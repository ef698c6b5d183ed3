using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory to create IEntityFields objects. Basically produces the entityFields objects of this project.</summary>
	public static partial class EntityFieldsFactory
	{
		/// <summary>Creates a new IEntityFields object which is meant for the TypedView CRWOBAvailableBerthToAddInTeamProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateCRWOBAvailableBerthToAddInTeamProjectionTypedViewEntityFields()
		{
			// The count passed here, the loop bound below and the number of members in
			// CRWOBAvailableBerthToAddInTeamProjectionFieldIndex must stay the same, here 24. The
			// name string must match the typed view's registered name, because the field info
			// provider looks up the index map by that exact text.
			IEntityFields2 fields = new EntityFields2(24, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CRWOBAvailableBerthToAddInTeamProjectionTypedView"));
			for(int i=0;i<24;i++)
			{
				// Slot i gets the field whose enum value is i. This relies on the enum values
				// running from 0 to count minus 1 with no gaps. For example, with 24 fields, slot
				// 23 holds the member whose value is 23.
				fields[i] = EntityFieldFactory.Create((CRWOBAvailableBerthToAddInTeamProjectionFieldIndex)i);
			}
			// Every slot from 0 to 23 has been assigned by this point, so the caller receives a
			// set with no empty positions.
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView CRWOBCrewAllotmentDetailProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateCRWOBCrewAllotmentDetailProjectionTypedViewEntityFields()
		{
			// This view has a single field, so the collection has length 1 and only index 0 is
			// valid.
			IEntityFields2 fields = new EntityFields2(1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CRWOBCrewAllotmentDetailProjectionTypedView"));
			for(int i=0;i<1;i++)
			{
				// With a bound of 1, the loop runs once and casts 0 to the first and only member
				// of the enum.
				fields[i] = EntityFieldFactory.Create((CRWOBCrewAllotmentDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView CRWOBMappedCrewMemberDetailProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateCRWOBMappedCrewMemberDetailProjectionTypedViewEntityFields()
		{
			// The 26 here must be changed together with the loop bound and the enum. If one of the
			// three changes alone, slots are either left unfilled or written past the end.
			IEntityFields2 fields = new EntityFields2(26, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CRWOBMappedCrewMemberDetailProjectionTypedView"));
			for(int i=0;i<26;i++)
			{
				fields[i] = EntityFieldFactory.Create((CRWOBMappedCrewMemberDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView OnBoardCrewAllotmentDetailProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateOnBoardCrewAllotmentDetailProjectionTypedViewEntityFields()
		{
			// A one-field set, built the same way as the other single-column views in this file.
			IEntityFields2 fields = new EntityFields2(1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("OnBoardCrewAllotmentDetailProjectionTypedView"));
			for(int i=0;i<1;i++)
			{
				fields[i] = EntityFieldFactory.Create((OnBoardCrewAllotmentDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView OnboardCrewListDetailProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateOnboardCrewListDetailProjectionTypedViewEntityFields()
		{
			// Both the name string and the enum type must refer to the same view. Pairing the name
			// of one view with the enum of another would put its fields in the wrong positions.
			IEntityFields2 fields = new EntityFields2(1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("OnboardCrewListDetailProjectionTypedView"));
			for(int i=0;i<1;i++)
			{
				fields[i] = EntityFieldFactory.Create((OnboardCrewListDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView OnboardCrewListForKronosExportProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateOnboardCrewListForKronosExportProjectionTypedViewEntityFields()
		{
			// The view name is used verbatim as the lookup key, so renaming the view requires
			// changing this string too.
			IEntityFields2 fields = new EntityFields2(1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("OnboardCrewListForKronosExportProjectionTypedView"));
			for(int i=0;i<1;i++)
			{
				fields[i] = EntityFieldFactory.Create((OnboardCrewListForKronosExportProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView PerformanceManagementCrewStatisticsProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreatePerformanceManagementCrewStatisticsProjectionTypedViewEntityFields()
		{
			// Six fields, indexed 0 to 5, matching
			// PerformanceManagementCrewStatisticsProjectionFieldIndex.
			IEntityFields2 fields = new EntityFields2(6, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PerformanceManagementCrewStatisticsProjectionTypedView"));
			for(int i=0;i<6;i++)
			{
				fields[i] = EntityFieldFactory.Create((PerformanceManagementCrewStatisticsProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView PerformanceManagementCrewSummaryProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreatePerformanceManagementCrewSummaryProjectionTypedViewEntityFields()
		{
			// Forty-five fields. Any column added to the summary projection must raise this count
			// and the loop bound to the new number of enum members.
			IEntityFields2 fields = new EntityFields2(45, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PerformanceManagementCrewSummaryProjectionTypedView"));
			for(int i=0;i<45;i++)
			{
				// Casting the loop counter relies on the field index enum following declaration
				// order from 0, so reordering enum members reorders the slots.
				fields[i] = EntityFieldFactory.Create((PerformanceManagementCrewSummaryProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView ProcSsftpCrwObSubmitAccountProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateProcSsftpCrwObSubmitAccountProjectionTypedViewEntityFields()
		{
			// Eight fields, indexed 0 to 7, for the ProcSsftpCrwObSubmitAccountProjection view.
			IEntityFields2 fields = new EntityFields2(8, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwObSubmitAccountProjectionTypedView"));
			for(int i=0;i<8;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwObSubmitAccountProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView ProcSsftpObCrwListForExtraAllotmentProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateProcSsftpObCrwListForExtraAllotmentProjectionTypedViewEntityFields()
		{
			// A single field, so the loop below runs exactly once.
			IEntityFields2 fields = new EntityFields2(1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpObCrwListForExtraAllotmentProjectionTypedView"));
			for(int i=0;i<1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpObCrwListForExtraAllotmentProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView AdditionalJobToMapProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateAdditionalJobToMapProjectionTypedViewEntityFields()
		{
			// Seventeen fields. The same 17 appears in the loop bound and must match the size of
			// AdditionalJobToMapProjectionFieldIndex.
			IEntityFields2 fields = new EntityFields2(17, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("AdditionalJobToMapProjectionTypedView"));
			for(int i=0;i<17;i++)
			{
				fields[i] = EntityFieldFactory.Create((AdditionalJobToMapProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView DefectWorkBasketProjectTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateDefectWorkBasketProjectTypedViewEntityFields()
		{
			// Thirty fields, indexed 0 to 29.
			IEntityFields2 fields = new EntityFields2(30, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("DefectWorkBasketProjectTypedView"));
			for(int i=0;i<30;i++)
			{
				fields[i] = EntityFieldFactory.Create((DefectWorkBasketProjectFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView DefectWorkOrderSearchProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateDefectWorkOrderSearchProjectionTypedViewEntityFields()
		{
			// At 85 fields this is the widest set in the file. A mismatch between 85 and the enum
			// size is easy to miss here, so check both when columns change.
			IEntityFields2 fields = new EntityFields2(85, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("DefectWorkOrderSearchProjectionTypedView"));
			for(int i=0;i<85;i++)
			{
				// Each of the 85 slots is filled in index order, and nothing is skipped.
				fields[i] = EntityFieldFactory.Create((DefectWorkOrderSearchProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView VDocMobileAppDocTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateVDocMobileAppDocTypedViewEntityFields()
		{
			// Twenty fields. The key string "VDocMobileAppDocTypedView" and the enum
			// VDocMobileAppDocFieldIndex both leave out the word Projection, and each must match
			// its own counterpart exactly.
			IEntityFields2 fields = new EntityFields2(20, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VDocMobileAppDocTypedView"));
			for(int i=0;i<20;i++)
			{
				fields[i] = EntityFieldFactory.Create((VDocMobileAppDocFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView DrillAndCampaignVesselListProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateDrillAndCampaignVesselListProjectionTypedViewEntityFields()
		{
			// Twenty-six fields, for DrillAndCampaignVesselListProjectionFieldIndex.
			IEntityFields2 fields = new EntityFields2(26, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("DrillAndCampaignVesselListProjectionTypedView"));
			for(int i=0;i<26;i++)
			{
				fields[i] = EntityFieldFactory.Create((DrillAndCampaignVesselListProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView DrillAndCampaignVesselTrackerProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateDrillAndCampaignVesselTrackerProjectionTypedViewEntityFields()
		{
			// Fourteen fields, indexed 0 to 13.
			IEntityFields2 fields = new EntityFields2(14, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("DrillAndCampaignVesselTrackerProjectionTypedView"));
			for(int i=0;i<14;i++)
			{
				fields[i] = EntityFieldFactory.Create((DrillAndCampaignVesselTrackerProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView DrillCampaignMaintainerVesselDetailProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateDrillCampaignMaintainerVesselDetailProjectionTypedViewEntityFields()
		{
			// Twelve fields. The count, the loop bound and the enum member count must agree.
			IEntityFields2 fields = new EntityFields2(12, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("DrillCampaignMaintainerVesselDetailProjectionTypedView"));
			for(int i=0;i<12;i++)
			{
				fields[i] = EntityFieldFactory.Create((DrillCampaignMaintainerVesselDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView DrydockOverviewSearchProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateDrydockOverviewSearchProjectionTypedViewEntityFields()
		{
			// Twenty-two fields, for the drydock overview search.
			IEntityFields2 fields = new EntityFields2(22, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("DrydockOverviewSearchProjectionTypedView"));
			for(int i=0;i<22;i++)
			{
				fields[i] = EntityFieldFactory.Create((DrydockOverviewSearchProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView EformMaintainerVesselListProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateEformMaintainerVesselListProjectionTypedViewEntityFields()
		{
			// Twenty-four fields, indexed 0 to 23.
			IEntityFields2 fields = new EntityFields2(24, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("EformMaintainerVesselListProjectionTypedView"));
			for(int i=0;i<24;i++)
			{
				fields[i] = EntityFieldFactory.Create((EformMaintainerVesselListProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView ProcSsftpEformGetStatisticsResultTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateProcSsftpEformGetStatisticsResultTypedViewEntityFields()
		{
			// Five fields, indexed 0 to 4, for the e-form statistics result.
			IEntityFields2 fields = new EntityFields2(5, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpEformGetStatisticsResultTypedView"));
			for(int i=0;i<5;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpEformGetStatisticsResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView ProcSsftpGetEformHistoryWefmresultTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateProcSsftpGetEformHistoryWefmresultTypedViewEntityFields()
		{
			// Twenty-six fields. The key keeps the casing "Wefmresult" as written, and the lookup
			// uses it verbatim.
			IEntityFields2 fields = new EntityFields2(26, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetEformHistoryWefmresultTypedView"));
			for(int i=0;i<26;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetEformHistoryWefmresultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView ProcSsftpGetEformTemplatesWefmResultTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateProcSsftpGetEformTemplatesWefmResultTypedViewEntityFields()
		{
			// Nineteen fields. This key is spelled "WefmResult", which differs in case from the
			// history view above, so each string must be kept exactly as it is.
			IEntityFields2 fields = new EntityFields2(19, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetEformTemplatesWefmResultTypedView"));
			for(int i=0;i<19;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetEformTemplatesWefmResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView ELBSludgeBilgeEventDetailToLinkProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateELBSludgeBilgeEventDetailToLinkProjectionTypedViewEntityFields()
		{
			// Twenty-eight fields, indexed 0 to 27.
			IEntityFields2 fields = new EntityFields2(28, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ELBSludgeBilgeEventDetailToLinkProjectionTypedView"));
			for(int i=0;i<28;i++)
			{
				fields[i] = EntityFieldFactory.Create((ELBSludgeBilgeEventDetailToLinkProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView ELBValidateLogbookOnCompleteProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateELBValidateLogbookOnCompleteProjectionTypedViewEntityFields()
		{
			// A single field, so only index 0 exists in this set.
			IEntityFields2 fields = new EntityFields2(1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ELBValidateLogbookOnCompleteProjectionTypedView"));
			for(int i=0;i<1;i++)
			{
				fields[i] = EntityFieldFactory.Create((ELBValidateLogbookOnCompleteProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView EngineLogBookDetailsProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateEngineLogBookDetailsProjectionTypedViewEntityFields()
		{
			// Eighteen fields, for EngineLogBookDetailsProjectionFieldIndex.
			IEntityFields2 fields = new EntityFields2(18, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("EngineLogBookDetailsProjectionTypedView"));
			for(int i=0;i<18;i++)
			{
				fields[i] = EntityFieldFactory.Create((EngineLogBookDetailsProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView EmissionReportXmlProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateEmissionReportXmlProjectionTypedViewEntityFields()
		{
			// A single field, for the emission report projection.
			IEntityFields2 fields = new EntityFields2(1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("EmissionReportXmlProjectionTypedView"));
			for(int i=0;i<1;i++)
			{
				fields[i] = EntityFieldFactory.Create((EmissionReportXmlProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView EnvironmentGarbageLogbookDetailProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateEnvironmentGarbageLogbookDetailProjectionTypedViewEntityFields()
		{
			// Forty-five fields. This matches the crew summary view in size only, and the two
			// counts change independently.
			IEntityFields2 fields = new EntityFields2(45, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("EnvironmentGarbageLogbookDetailProjectionTypedView"));
			for(int i=0;i<45;i++)
			{
				fields[i] = EntityFieldFactory.Create((EnvironmentGarbageLogbookDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView EnvironmentLogbookOverviewDetailProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateEnvironmentLogbookOverviewDetailProjectionTypedViewEntityFields()
		{
			// Twenty-three fields, indexed 0 to 22.
			IEntityFields2 fields = new EntityFields2(23, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("EnvironmentLogbookOverviewDetailProjectionTypedView"));
			for(int i=0;i<23;i++)
			{
				fields[i] = EntityFieldFactory.Create((EnvironmentLogbookOverviewDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView EnvironmentLogbookSetupDetailForOfficeProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateEnvironmentLogbookSetupDetailForOfficeProjectionTypedViewEntityFields()
		{
			// Sixteen fields, for the office logbook setup detail.
			IEntityFields2 fields = new EntityFields2(16, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("EnvironmentLogbookSetupDetailForOfficeProjectionTypedView"));
			for(int i=0;i<16;i++)
			{
				fields[i] = EntityFieldFactory.Create((EnvironmentLogbookSetupDetailForOfficeProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView EnvironmentManagerLandingDetailResultset1ProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateEnvironmentManagerLandingDetailResultset1ProjectionTypedViewEntityFields()
		{
			// The three landing detail result sets, Resultset1, Resultset2 and Resultset3, each
			// have their own count, key and enum. This one has 13 fields, so a change to one set
			// does not carry over to the others.
			IEntityFields2 fields = new EntityFields2(13, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("EnvironmentManagerLandingDetailResultset1ProjectionTypedView"));
			for(int i=0;i<13;i++)
			{
				fields[i] = EntityFieldFactory.Create((EnvironmentManagerLandingDetailResultset1ProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView EnvironmentManagerLandingDetailResultset2ProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateEnvironmentManagerLandingDetailResultset2ProjectionTypedViewEntityFields()
		{
			// The second landing result set, with 23 fields.
			IEntityFields2 fields = new EntityFields2(23, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("EnvironmentManagerLandingDetailResultset2ProjectionTypedView"));
			for(int i=0;i<23;i++)
			{
				fields[i] = EntityFieldFactory.Create((EnvironmentManagerLandingDetailResultset2ProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView EnvironmentManagerLandingDetailResultset3ProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateEnvironmentManagerLandingDetailResultset3ProjectionTypedViewEntityFields()
		{
			// The third landing result set, with 7 fields, indexed 0 to 6.
			IEntityFields2 fields = new EntityFields2(7, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("EnvironmentManagerLandingDetailResultset3ProjectionTypedView"));
			for(int i=0;i<7;i++)
			{
				fields[i] = EntityFieldFactory.Create((EnvironmentManagerLandingDetailResultset3ProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView EnvironmentManagerLogbookSetupDetailProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateEnvironmentManagerLogbookSetupDetailProjectionTypedViewEntityFields()
		{
			// Seventeen fields, for the manager logbook setup detail.
			IEntityFields2 fields = new EntityFields2(17, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("EnvironmentManagerLogbookSetupDetailProjectionTypedView"));
			for(int i=0;i<17;i++)
			{
				fields[i] = EntityFieldFactory.Create((EnvironmentManagerLogbookSetupDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView EnvironmentOdsannexureIiilogbookDetailProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateEnvironmentOdsannexureIiilogbookDetailProjectionTypedViewEntityFields()
		{
			// Sixty-one fields. The key contains "Iiilogbook" and must match its enum type
			// exactly.
			IEntityFields2 fields = new EntityFields2(61, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("EnvironmentOdsannexureIiilogbookDetailProjectionTypedView"));
			for(int i=0;i<61;i++)
			{
				fields[i] = EntityFieldFactory.Create((EnvironmentOdsannexureIiilogbookDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView EnvironmentOdsannexureIilogbookDetailProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateEnvironmentOdsannexureIilogbookDetailProjectionTypedViewEntityFields()
		{
			// Forty-four fields. This key differs from the previous one only by "Iilogbook", so a
			// mix-up between the two would still find a valid map but the wrong one.
			IEntityFields2 fields = new EntityFields2(44, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("EnvironmentOdsannexureIilogbookDetailProjectionTypedView"));
			for(int i=0;i<44;i++)
			{
				fields[i] = EntityFieldFactory.Create((EnvironmentOdsannexureIilogbookDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView EnvironmentORBPartAlogbookDetaiProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateEnvironmentORBPartAlogbookDetaiProjectionTypedViewEntityFields()
		{
			// Twenty-four fields. "Detai" is spelled the same way in the key and in the enum name,
			// and the lookup needs that exact text.
			IEntityFields2 fields = new EntityFields2(24, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("EnvironmentORBPartAlogbookDetaiProjectionTypedView"));
			for(int i=0;i<24;i++)
			{
				fields[i] = EntityFieldFactory.Create((EnvironmentORBPartAlogbookDetaiProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView EnvironmentORBPartBlogbookDetailProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateEnvironmentORBPartBlogbookDetailProjectionTypedViewEntityFields()
		{
			// Twenty fields, indexed 0 to 19.
			IEntityFields2 fields = new EntityFields2(20, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("EnvironmentORBPartBlogbookDetailProjectionTypedView"));
			for(int i=0;i<20;i++)
			{
				fields[i] = EntityFieldFactory.Create((EnvironmentORBPartBlogbookDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new IEntityFields object which is meant for the TypedView EnvironmentOverviewDetailProjectionTypedView</summary>
		/// <returns>Ready to use IEntityFields object</returns>
		private static IEntityFields2 CreateEnvironmentOverviewDetailProjectionTypedViewEntityFields()
		{
			// Nineteen fields, for the environment overview detail.
			IEntityFields2 fields = new EntityFields2(19, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("EnvironmentOverviewDetailProjectionTypedView"));
			for(int i=0;i<19;i++)
			{
				fields[i] = EntityFieldFactory.Create((EnvironmentOverviewDetailProjectionFieldIndex)i);
			}
			return fields;
		}
	}
}
