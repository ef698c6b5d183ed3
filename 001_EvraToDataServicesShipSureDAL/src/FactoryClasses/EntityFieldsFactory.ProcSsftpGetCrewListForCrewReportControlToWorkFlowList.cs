using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	public static partial class EntityFieldsFactory
	{
		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: ProcSsftpGetCrewListForCrewReportControlResultTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpGetCrewListForCrewReportControlResultTypedViewEntityFields()
		{
			// The list size comes from AmountOfFields, the last member of the field index enum. It
			// therefore equals the number of members declared before it: three members at 0, 1 and
			// 2 give a size of 3. Adding a member before AmountOfFields grows the list by itself.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetCrewListForCrewReportControlResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetCrewListForCrewReportControlResultTypedView"));
			// The loop casts each position back to the enum. This only works while the enum
			// members run from 0 with no gaps, so that position i and member i are the same field.
			for(int i = 0; i < (int)ProcSsftpGetCrewListForCrewReportControlResultFieldIndex.AmountOfFields; i++)
			{
				// Each slot gets the field whose enum value equals the slot number. This keeps
				// fields[i] in line with the index the provider returns for the same name.
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetCrewListForCrewReportControlResultFieldIndex)i);
			}
			// The list is filled at every position from 0 to AmountOfFields minus 1 before it is
			// returned. If AmountOfFields were 0, the loop would not run and an empty list would
			// come back.
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: SaveReportDetailsResultTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateSaveReportDetailsResultTypedViewEntityFields()
		{
			// The name string must be exactly the key the field info provider uses for this view.
			// A spelling that differs from the provider's key gives index data that does not match
			// this enum.
			IEntityFields2 fields = new EntityFields2((int)SaveReportDetailsResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("SaveReportDetailsResultTypedView"));
			// The upper bound is the same value that sized the list, so the loop cannot write past
			// its end.
			for(int i = 0; i < (int)SaveReportDetailsResultFieldIndex.AmountOfFields; i++)
			{
				// A field is created for every slot, so no position is left empty.
				fields[i] = EntityFieldFactory.Create((SaveReportDetailsResultFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: Co2EmissionReportProjectionTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCo2EmissionReportProjectionTypedViewEntityFields()
		{
			// The size and the index lookup both come from this view's own definition. Using
			// another view's enum or name here would mix two layouts in one list.
			IEntityFields2 fields = new EntityFields2((int)Co2EmissionReportProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("Co2EmissionReportProjectionTypedView"));
			// The bound is read again from the enum rather than from the list, so the two must
			// stay the same expression.
			for(int i = 0; i < (int)Co2EmissionReportProjectionFieldIndex.AmountOfFields; i++)
			{
				// The cast is from a loop counter, not from input, so every value used is a
				// declared member below AmountOfFields.
				fields[i] = EntityFieldFactory.Create((Co2EmissionReportProjectionFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: EUMRVoyageSummaryProjectionTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateEUMRVoyageSummaryProjectionTypedViewEntityFields()
		{
			// The list is created empty at its final size before any field is set. Indexing into
			// it by position needs that size already in place.
			IEntityFields2 fields = new EntityFields2((int)EUMRVoyageSummaryProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("EUMRVoyageSummaryProjectionTypedView"));
			for(int i = 0; i < (int)EUMRVoyageSummaryProjectionFieldIndex.AmountOfFields; i++)
			{
				// Order follows the enum: the field at position 0 is the enum's first member.
				fields[i] = EntityFieldFactory.Create((EUMRVoyageSummaryProjectionFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: EUMRVVoyageDetailProjectionTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateEUMRVVoyageDetailProjectionTypedViewEntityFields()
		{
			// The enum type in the cast, the size and the name string must all name this same
			// view. Only the string is unchecked by the compiler.
			IEntityFields2 fields = new EntityFields2((int)EUMRVVoyageDetailProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("EUMRVVoyageDetailProjectionTypedView"));
			for(int i = 0; i < (int)EUMRVVoyageDetailProjectionFieldIndex.AmountOfFields; i++)
			{
				// The factory is called once per position, so each list gets its own field objects
				// from this call.
				fields[i] = EntityFieldFactory.Create((EUMRVVoyageDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: HierarchyForVesselAttributesProjectionTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateHierarchyForVesselAttributesProjectionTypedViewEntityFields()
		{
			// The second constructor argument is passed as null for every view built in this file.
			IEntityFields2 fields = new EntityFields2((int)HierarchyForVesselAttributesProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("HierarchyForVesselAttributesProjectionTypedView"));
			for(int i = 0; i < (int)HierarchyForVesselAttributesProjectionFieldIndex.AmountOfFields; i++)
			{
				// Reordering the enum members changes which field sits at each position. Code that
				// reads by position would then see other fields.
				fields[i] = EntityFieldFactory.Create((HierarchyForVesselAttributesProjectionFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: LatestPositionListRecordTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateLatestPositionListRecordTypedViewEntityFields()
		{
			// GetInstance is called on each build, so every list here draws its index data from
			// the one shared provider.
			IEntityFields2 fields = new EntityFields2((int)LatestPositionListRecordFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("LatestPositionListRecordTypedView"));
			for(int i = 0; i < (int)LatestPositionListRecordFieldIndex.AmountOfFields; i++)
			{
				// Fields are placed by ascending enum value, matching the order the enum declares
				// them.
				fields[i] = EntityFieldFactory.Create((LatestPositionListRecordFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: MissingVoyageDataForSeempProjectionTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateMissingVoyageDataForSeempProjectionTypedViewEntityFields()
		{
			// The string differs from the enum name only by the TypedView ending. That pattern
			// holds for each view in this file.
			IEntityFields2 fields = new EntityFields2((int)MissingVoyageDataForSeempProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MissingVoyageDataForSeempProjectionTypedView"));
			for(int i = 0; i < (int)MissingVoyageDataForSeempProjectionFieldIndex.AmountOfFields; i++)
			{
				// The positions filled are contiguous, with no gaps, for as long as the enum stays
				// contiguous.
				fields[i] = EntityFieldFactory.Create((MissingVoyageDataForSeempProjectionFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: PortEmissionReportProjectionTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreatePortEmissionReportProjectionTypedViewEntityFields()
		{
			// As in every method here, the count, the cast type and the key must agree for this
			// view.
			IEntityFields2 fields = new EntityFields2((int)PortEmissionReportProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PortEmissionReportProjectionTypedView"));
			for(int i = 0; i < (int)PortEmissionReportProjectionFieldIndex.AmountOfFields; i++)
			{
				// A field that is not created here would leave that slot unset in the returned
				// list.
				fields[i] = EntityFieldFactory.Create((PortEmissionReportProjectionFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: ProcSsftpGetPerformanceAppraisalOverviewDetailProjectionTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpGetPerformanceAppraisalOverviewDetailProjectionTypedViewEntityFields()
		{
			// This is a long view name. The key string must match it character for character,
			// including case.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetPerformanceAppraisalOverviewDetailProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetPerformanceAppraisalOverviewDetailProjectionTypedView"));
			for(int i = 0; i < (int)ProcSsftpGetPerformanceAppraisalOverviewDetailProjectionFieldIndex.AmountOfFields; i++)
			{
				// The cast target is the same enum that gave the count on the line above.
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetPerformanceAppraisalOverviewDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: ProcSsftpSearchSparePartListResultTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpSearchSparePartListResultTypedViewEntityFields()
		{
			// A view with more columns only needs a larger AmountOfFields. This method body does
			// not change.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpSearchSparePartListResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpSearchSparePartListResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpSearchSparePartListResultFieldIndex.AmountOfFields; i++)
			{
				// Position i gets member i of this view's enum.
				fields[i] = EntityFieldFactory.Create((ProcSsftpSearchSparePartListResultFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedViewEntityFields()
		{
			// The enum name and the key string are the longest here. A change to one must be made
			// to the other as well.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex.AmountOfFields; i++)
			{
				// Slots are filled in one pass from 0 upward.
				fields[i] = EntityFieldFactory.Create((ProcSsftpVesselUpdateGetServerUpdateHeaderDetailsResultFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: VEntityClientTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateVEntityClientTypedViewEntityFields()
		{
			// The short view name still follows the rule that the key is the enum stem plus
			// TypedView.
			IEntityFields2 fields = new EntityFields2((int)VEntityClientFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VEntityClientTypedView"));
			for(int i = 0; i < (int)VEntityClientFieldIndex.AmountOfFields; i++)
			{
				// Every slot below AmountOfFields is set before the list leaves the method.
				fields[i] = EntityFieldFactory.Create((VEntityClientFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: VEntityGroupTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateVEntityGroupTypedViewEntityFields()
		{
			// The count, the cast and the key all use VEntityGroup, and they must keep agreeing.
			IEntityFields2 fields = new EntityFields2((int)VEntityGroupFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VEntityGroupTypedView"));
			for(int i = 0; i < (int)VEntityGroupFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((VEntityGroupFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: VEntityVesselTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateVEntityVesselTypedViewEntityFields()
		{
			// The count, the cast and the key all use VEntityVessel.
			IEntityFields2 fields = new EntityFields2((int)VEntityVesselFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VEntityVesselTypedView"));
			for(int i = 0; i < (int)VEntityVesselFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((VEntityVesselFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: VesselCertificatesProjectionTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateVesselCertificatesProjectionTypedViewEntityFields()
		{
			// The key here contains Certificates in the plural, the same as the enum. The next
			// method uses the singular form.
			IEntityFields2 fields = new EntityFields2((int)VesselCertificatesProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VesselCertificatesProjectionTypedView"));
			for(int i = 0; i < (int)VesselCertificatesProjectionFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((VesselCertificatesProjectionFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: VesselCertificateSummaryItemTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateVesselCertificateSummaryItemTypedViewEntityFields()
		{
			// The key here contains the singular Certificate. It must not be confused with the
			// plural view above.
			IEntityFields2 fields = new EntityFields2((int)VesselCertificateSummaryItemFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VesselCertificateSummaryItemTypedView"));
			for(int i = 0; i < (int)VesselCertificateSummaryItemFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((VesselCertificateSummaryItemFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: VesselIdsForSelectedMenuTypeProjectionTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateVesselIdsForSelectedMenuTypeProjectionTypedViewEntityFields()
		{
			// The list size and the loop bound come from the same enum member.
			IEntityFields2 fields = new EntityFields2((int)VesselIdsForSelectedMenuTypeProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VesselIdsForSelectedMenuTypeProjectionTypedView"));
			for(int i = 0; i < (int)VesselIdsForSelectedMenuTypeProjectionFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((VesselIdsForSelectedMenuTypeProjectionFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: VesselLookupSearchProjectionTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateVesselLookupSearchProjectionTypedViewEntityFields()
		{
			// This view and TechnicalVesselLookupSearchProjection have similar names but separate
			// enums and keys. Each method must use its own.
			IEntityFields2 fields = new EntityFields2((int)VesselLookupSearchProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VesselLookupSearchProjectionTypedView"));
			for(int i = 0; i < (int)VesselLookupSearchProjectionFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((VesselLookupSearchProjectionFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: VesselSearchProjectionTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateVesselSearchProjectionTypedViewEntityFields()
		{
			// VesselSearchProjection is a different key from VesselLookupSearchProjection.
			IEntityFields2 fields = new EntityFields2((int)VesselSearchProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VesselSearchProjectionTypedView"));
			for(int i = 0; i < (int)VesselSearchProjectionFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((VesselSearchProjectionFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: VOfficeTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateVOfficeTypedViewEntityFields()
		{
			// The count, the cast and the key all use VOffice.
			IEntityFields2 fields = new EntityFields2((int)VOfficeFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VOfficeTypedView"));
			for(int i = 0; i < (int)VOfficeFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((VOfficeFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: VOwnerTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateVOwnerTypedViewEntityFields()
		{
			// The count, the cast and the key all use VOwner.
			IEntityFields2 fields = new EntityFields2((int)VOwnerFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VOwnerTypedView"));
			for(int i = 0; i < (int)VOwnerFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((VOwnerFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: VoyageEmissionReportProjectionTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateVoyageEmissionReportProjectionTypedViewEntityFields()
		{
			// This view's key is separate from the Co2 and port emission report keys.
			IEntityFields2 fields = new EntityFields2((int)VoyageEmissionReportProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VoyageEmissionReportProjectionTypedView"));
			for(int i = 0; i < (int)VoyageEmissionReportProjectionFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((VoyageEmissionReportProjectionFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: VPortdetailTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateVPortdetailTypedViewEntityFields()
		{
			// The key keeps the lowercase d in Portdetail, matching the enum name.
			IEntityFields2 fields = new EntityFields2((int)VPortdetailFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VPortdetailTypedView"));
			for(int i = 0; i < (int)VPortdetailFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((VPortdetailFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: VesselDashboardInspectionManagerDetailProjectionTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateVesselDashboardInspectionManagerDetailProjectionTypedViewEntityFields()
		{
			// The count, the cast and the key all name the same inspection detail view.
			IEntityFields2 fields = new EntityFields2((int)VesselDashboardInspectionManagerDetailProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VesselDashboardInspectionManagerDetailProjectionTypedView"));
			for(int i = 0; i < (int)VesselDashboardInspectionManagerDetailProjectionFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((VesselDashboardInspectionManagerDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: VesselDashboardLandingFormDetailProjectionTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateVesselDashboardLandingFormDetailProjectionTypedViewEntityFields()
		{
			// The count, the cast and the key all name the same landing form view.
			IEntityFields2 fields = new EntityFields2((int)VesselDashboardLandingFormDetailProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VesselDashboardLandingFormDetailProjectionTypedView"));
			for(int i = 0; i < (int)VesselDashboardLandingFormDetailProjectionFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((VesselDashboardLandingFormDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: VesselDashboardMocdetailProjectionTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateVesselDashboardMocdetailProjectionTypedViewEntityFields()
		{
			// The key keeps the lowercase d in Mocdetail, matching the enum name.
			IEntityFields2 fields = new EntityFields2((int)VesselDashboardMocdetailProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VesselDashboardMocdetailProjectionTypedView"));
			for(int i = 0; i < (int)VesselDashboardMocdetailProjectionFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((VesselDashboardMocdetailProjectionFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: PortAcknowledgementDetailProjectionTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreatePortAcknowledgementDetailProjectionTypedViewEntityFields()
		{
			// The key spells Acknowledgement with an e. The next view spells it without one, and
			// each must match its own enum.
			IEntityFields2 fields = new EntityFields2((int)PortAcknowledgementDetailProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PortAcknowledgementDetailProjectionTypedView"));
			for(int i = 0; i < (int)PortAcknowledgementDetailProjectionFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((PortAcknowledgementDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: PortAlertPositionAcknowledgmentListProjectionTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreatePortAlertPositionAcknowledgmentListProjectionTypedViewEntityFields()
		{
			// The key spells Acknowledgment without an e, matching this enum.
			IEntityFields2 fields = new EntityFields2((int)PortAlertPositionAcknowledgmentListProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PortAlertPositionAcknowledgmentListProjectionTypedView"));
			for(int i = 0; i < (int)PortAlertPositionAcknowledgmentListProjectionFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((PortAlertPositionAcknowledgmentListProjectionFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: TechnicalVesselLookupSearchProjectionTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateTechnicalVesselLookupSearchProjectionTypedViewEntityFields()
		{
			// The Technical prefix separates this key from VesselLookupSearchProjection.
			IEntityFields2 fields = new EntityFields2((int)TechnicalVesselLookupSearchProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("TechnicalVesselLookupSearchProjectionTypedView"));
			for(int i = 0; i < (int)TechnicalVesselLookupSearchProjectionFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((TechnicalVesselLookupSearchProjectionFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: VesselDashboardWorkAndRestSummaryProjectionTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateVesselDashboardWorkAndRestSummaryProjectionTypedViewEntityFields()
		{
			// The count, the cast and the key all name the same work and rest summary view.
			IEntityFields2 fields = new EntityFields2((int)VesselDashboardWorkAndRestSummaryProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VesselDashboardWorkAndRestSummaryProjectionTypedView"));
			for(int i = 0; i < (int)VesselDashboardWorkAndRestSummaryProjectionFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((VesselDashboardWorkAndRestSummaryProjectionFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: WorkAndRestCrewListProjectionTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateWorkAndRestCrewListProjectionTypedViewEntityFields()
		{
			// The count, the cast and the key all name the same crew list view.
			IEntityFields2 fields = new EntityFields2((int)WorkAndRestCrewListProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("WorkAndRestCrewListProjectionTypedView"));
			for(int i = 0; i < (int)WorkAndRestCrewListProjectionFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((WorkAndRestCrewListProjectionFieldIndex)i);
			}
			return fields;
		}

		//////////////////////////////////////////////////////////////
		/// <summary>
		/// Creates a new Field object list for the entity: WorkFlowListProjectionTypedView
		/// </summary>
		/// <remarks>Uses the FieldInfoProviderSingleton to get the indexes of the fields in the returned array.</remarks>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateWorkFlowListProjectionTypedViewEntityFields()
		{
			// The key uses WorkFlow with a capital F, matching the enum name.
			IEntityFields2 fields = new EntityFields2((int)WorkFlowListProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("WorkFlowListProjectionTypedView"));
			for(int i = 0; i < (int)WorkFlowListProjectionFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((WorkFlowListProjectionFieldIndex)i);
			}
			return fields;
		}
	}
}
