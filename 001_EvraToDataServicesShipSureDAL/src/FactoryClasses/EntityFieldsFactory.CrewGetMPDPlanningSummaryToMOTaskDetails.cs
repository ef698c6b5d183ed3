/*
 * Builds the field containers for a set of typed views, one private method per view, each
 * returning a fresh IEntityFields2. Each method sizes an EntityFields2 by the AmountOfFields
 * member of that view's field-index enum. It then fetches the view's field index map from the
 * shared FieldInfoProviderSingleton by a string name, fills slot i with EntityFieldFactory.Create
 * for enum value i, and returns the container. The methods share no state apart from that
 * singleton and read nothing from each other, so they may be called in any order and any number of
 * times. In each method the view name string and the enum must describe the same view.
 */
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for entity fields objects.</summary>
	public static partial class EntityFieldsFactory
	{
		/// <summary>Creates a new CrewGetMPDPlanningSummaryResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCrewGetMPDPlanningSummaryResultTypedViewEntityFields()
		{
			// The first argument fixes how many slots the container has, and it is read from the
			// same enum the loop below walks, so both agree. The null second argument supplies no
			// inheritance information for this view. The third is the index map that
			// GetFieldIndexes returns for the view name given.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CrewGetMPDPlanningSummaryResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewGetMPDPlanningSummaryResultTypedView"));
			// The bound is AmountOfFields again. With a count of 4 the loop visits 0, 1, 2 and 3
			// and fills exactly the slots the constructor made. A count of 0 skips the loop and
			// returns an empty container.
			for(int i=0;i<(int)CrewGetMPDPlanningSummaryResultFieldIndex.AmountOfFields;i++)
			{
				// Casting an int to an enum in C# never checks that the value is a defined member,
				// so this relies on the enum numbering its fields from 0 with no gaps below
				// AmountOfFields.
				fields[i] = EntityFieldFactory.Create((CrewGetMPDPlanningSummaryResultFieldIndex)i);
			}
			// The container is new on each call, so a caller may change it without affecting what
			// later calls return.
			return fields;
		}

		/// <summary>Creates a new CrewManagerAppraisalListResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCrewManagerAppraisalListResultTypedViewEntityFields()
		{
			// The string must name the same typed view as the
			// CrewManagerAppraisalListResultFieldIndex enum. A different name would pair these
			// fields with another view's index map.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CrewManagerAppraisalListResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewManagerAppraisalListResultTypedView"));
			for(int i=0;i<(int)CrewManagerAppraisalListResultFieldIndex.AmountOfFields;i++)
			{
				// Slot i receives the field for enum value i, so the order of the enum members
				// decides the order of the fields; reordering the enum reorders the container.
				fields[i] = EntityFieldFactory.Create((CrewManagerAppraisalListResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new CrewManagerAppraisalsByCrewIdResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCrewManagerAppraisalsByCrewIdResultTypedViewEntityFields()
		{
			// GetInstance is called on every build and returns the one shared provider, so each
			// view here reads its index map from the same object.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CrewManagerAppraisalsByCrewIdResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewManagerAppraisalsByCrewIdResultTypedView"));
			for(int i=0;i<(int)CrewManagerAppraisalsByCrewIdResultFieldIndex.AmountOfFields;i++)
			{
				// Each pass assigns one slot only, and no slot is assigned twice, because i rises
				// by one per pass.
				fields[i] = EntityFieldFactory.Create((CrewManagerAppraisalsByCrewIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new CrewMPDGetUnplannedBerthDetailsResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCrewMPDGetUnplannedBerthDetailsResultTypedViewEntityFields()
		{
			// The count here and the loop condition below use the same enum member. If the enum
			// numbers its members in sequence, adding a field before AmountOfFields grows both
			// together.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CrewMPDGetUnplannedBerthDetailsResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewMPDGetUnplannedBerthDetailsResultTypedView"));
			for(int i=0;i<(int)CrewMPDGetUnplannedBerthDetailsResultFieldIndex.AmountOfFields;i++)
			{
				// With AmountOfFields equal to 3, Create is called with the values 0, 1 and 2, and
				// the container ends with three filled slots.
				fields[i] = EntityFieldFactory.Create((CrewMPDGetUnplannedBerthDetailsResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new CrewNanheaderSummaryProjectionTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCrewNanheaderSummaryProjectionTypedViewEntityFields()
		{
			// The lookup name ends in TypedView like the method name, while the enum name ends in
			// FieldIndex. All three names must stay in step if the view is renamed.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CrewNanheaderSummaryProjectionFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewNanheaderSummaryProjectionTypedView"));
			for(int i=0;i<(int)CrewNanheaderSummaryProjectionFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((CrewNanheaderSummaryProjectionFieldIndex)i);
			}
			// The populated container goes back to code inside EntityFieldsFactory, since this
			// method is private.
			return fields;
		}

		/// <summary>Creates a new CrewOilMajorExperienceResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCrewOilMajorExperienceResultTypedViewEntityFields()
		{
			// Nothing is cached here: every call constructs a new EntityFields2, so two calls
			// return two separate containers.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CrewOilMajorExperienceResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewOilMajorExperienceResultTypedView"));
			for(int i=0;i<(int)CrewOilMajorExperienceResultFieldIndex.AmountOfFields;i++)
			{
				// The cast must use the same enum as the count above. If it did not, slot numbers
				// and field identities could come from two different views.
				fields[i] = EntityFieldFactory.Create((CrewOilMajorExperienceResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new CrewOptimiserResultPlanningCellSummaryProjectionTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCrewOptimiserResultPlanningCellSummaryProjectionTypedViewEntityFields()
		{
			// The enum CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex supplies both
			// this count and the loop bound, so the container size and the number of fields placed
			// cannot drift apart.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewOptimiserResultPlanningCellSummaryProjectionTypedView"));
			// The condition is re-evaluated each pass, but AmountOfFields is a constant enum
			// member, so the bound cannot change during the loop.
			for(int i=0;i<(int)CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((CrewOptimiserResultPlanningCellSummaryProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new CrewPlanningCellDetailsForVesselRankProjectionTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCrewPlanningCellDetailsForVesselRankProjectionTypedViewEntityFields()
		{
			// The index map from GetFieldIndexes is handed to the constructor rather than built
			// here, so this method only decides the slot count and the field in each slot.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CrewPlanningCellDetailsForVesselRankProjectionFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewPlanningCellDetailsForVesselRankProjectionTypedView"));
			for(int i=0;i<(int)CrewPlanningCellDetailsForVesselRankProjectionFieldIndex.AmountOfFields;i++)
			{
				// For a count of 2 the loop makes two Create calls, with values 0 and 1, leaving
				// slots 0 and 1 filled.
				fields[i] = EntityFieldFactory.Create((CrewPlanningCellDetailsForVesselRankProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new CrewSearchPagedResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCrewSearchPagedResultTypedViewEntityFields()
		{
			// If CrewSearchPagedResultFieldIndex.AmountOfFields were 0, the container would be
			// created with no slots and the loop body would never run, so an empty container is
			// returned.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CrewSearchPagedResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewSearchPagedResultTypedView"));
			for(int i=0;i<(int)CrewSearchPagedResultFieldIndex.AmountOfFields;i++)
			{
				// The cast turns the loop counter into the field index the factory expects; the
				// counter itself is never stored.
				fields[i] = EntityFieldFactory.Create((CrewSearchPagedResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new CRWAwaitingAcceptanceDetailsProjectionTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCRWAwaitingAcceptanceDetailsProjectionTypedViewEntityFields()
		{
			// The lookup string differs only in its suffix from the enum name
			// CRWAwaitingAcceptanceDetailsProjectionFieldIndex. Renaming one without the other
			// breaks the pairing of fields with their index map.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CRWAwaitingAcceptanceDetailsProjectionFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CRWAwaitingAcceptanceDetailsProjectionTypedView"));
			for(int i=0;i<(int)CRWAwaitingAcceptanceDetailsProjectionFieldIndex.AmountOfFields;i++)
			{
				// Slots are filled in ascending order, so the field at slot 0 is the one for the
				// enum member whose value is 0.
				fields[i] = EntityFieldFactory.Create((CRWAwaitingAcceptanceDetailsProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new CRWGetApprovalsDetailsListPagedProjectionTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCRWGetApprovalsDetailsListPagedProjectionTypedViewEntityFields()
		{
			// AmountOfFields is cast to int because the constructor takes a count, and the enum
			// member supplies it without a separate constant to keep in step.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CRWGetApprovalsDetailsListPagedProjectionFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CRWGetApprovalsDetailsListPagedProjectionTypedView"));
			for(int i=0;i<(int)CRWGetApprovalsDetailsListPagedProjectionFieldIndex.AmountOfFields;i++)
			{
				// The indexer replaces whatever the slot held, and here each slot is written
				// exactly once.
				fields[i] = EntityFieldFactory.Create((CRWGetApprovalsDetailsListPagedProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new CrwGetPlanRelieverSearchDataProjectionTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCrwGetPlanRelieverSearchDataProjectionTypedViewEntityFields()
		{
			// The provider singleton is reached through GetInstance on each call, so this builder
			// keeps no reference of its own to it between calls.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CrwGetPlanRelieverSearchDataProjectionFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrwGetPlanRelieverSearchDataProjectionTypedView"));
			for(int i=0;i<(int)CrwGetPlanRelieverSearchDataProjectionFieldIndex.AmountOfFields;i++)
			{
				// With AmountOfFields equal to 5, this line runs five times, for values 0 through
				// 4.
				fields[i] = EntityFieldFactory.Create((CrwGetPlanRelieverSearchDataProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new CRWOptimiserUnplannedBerthsHierarchyResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCRWOptimiserUnplannedBerthsHierarchyResultTypedViewEntityFields()
		{
			// The null is cast so its static type is IInheritanceInfoProvider, matching the
			// constructor's second parameter, and no inheritance information is passed.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CRWOptimiserUnplannedBerthsHierarchyResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CRWOptimiserUnplannedBerthsHierarchyResultTypedView"));
			// The loop runs only within the bounds the constructor set, so no index past the last
			// slot is ever assigned.
			for(int i=0;i<(int)CRWOptimiserUnplannedBerthsHierarchyResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((CRWOptimiserUnplannedBerthsHierarchyResultFieldIndex)i);
			}
			// The caller receives the container populated; no slot is left unset as long as the
			// enum numbers from 0 without gaps.
			return fields;
		}
		
		/// <summary>Creates a new CRWPlanningPoolSummaryByIdProjectionTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCRWPlanningPoolSummaryByIdProjectionTypedViewEntityFields()
		{
			// Only the enum type and the lookup string set this builder apart from its neighbours,
			// and both must refer to CRWPlanningPoolSummaryByIdProjection alike.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CRWPlanningPoolSummaryByIdProjectionFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CRWPlanningPoolSummaryByIdProjectionTypedView"));
			for(int i=0;i<(int)CRWPlanningPoolSummaryByIdProjectionFieldIndex.AmountOfFields;i++)
			{
				// Each field object comes from EntityFieldFactory.Create, and this method only
				// places it; what the field holds is decided by that factory for the given enum
				// value.
				fields[i] = EntityFieldFactory.Create((CRWPlanningPoolSummaryByIdProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new CRWVesselNameChangedHistoryProjectionTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateCRWVesselNameChangedHistoryProjectionTypedViewEntityFields()
		{
			// The container's size is set once here and is not grown afterwards, so every field
			// must fit within AmountOfFields slots.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)CRWVesselNameChangedHistoryProjectionFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CRWVesselNameChangedHistoryProjectionTypedView"));
			for(int i=0;i<(int)CRWVesselNameChangedHistoryProjectionFieldIndex.AmountOfFields;i++)
			{
				// The counter i starts at 0, matching the first slot of the container and the
				// first field index of the enum.
				fields[i] = EntityFieldFactory.Create((CRWVesselNameChangedHistoryProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new GetCrewcellDetailsCraResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetCrewcellDetailsCraResultTypedViewEntityFields()
		{
			// The string must be spelled as the view is named, including the lower-case c in
			// Crewcell, since it is passed as-is to GetFieldIndexes.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)GetCrewcellDetailsCraResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetCrewcellDetailsCraResultTypedView"));
			// If the count were 6, i takes 0 to 5 and the test fails at 6, ending the loop with
			// six slots filled.
			for(int i=0;i<(int)GetCrewcellDetailsCraResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((GetCrewcellDetailsCraResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new GetCrewCellDetailsExpiredCocResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetCrewCellDetailsExpiredCocResultTypedViewEntityFields()
		{
			// This builder differs from the one above only in the enum
			// GetCrewCellDetailsExpiredCocResultFieldIndex and its matching lookup name.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)GetCrewCellDetailsExpiredCocResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetCrewCellDetailsExpiredCocResultTypedView"));
			for(int i=0;i<(int)GetCrewCellDetailsExpiredCocResultFieldIndex.AmountOfFields;i++)
			{
				// No check is made on what Create returns; the slot is assigned whatever comes
				// back.
				fields[i] = EntityFieldFactory.Create((GetCrewCellDetailsExpiredCocResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new GetCrewCellDetailsExpiredEndorsementsResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetCrewCellDetailsExpiredEndorsementsResultTypedViewEntityFields()
		{
			// The constructor arguments are evaluated left to right, so the count is read before
			// the singleton is fetched; neither depends on the other.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetCrewCellDetailsExpiredEndorsementsResultTypedView"));
			for(int i=0;i<(int)GetCrewCellDetailsExpiredEndorsementsResultFieldIndex.AmountOfFields;i++)
			{
				// Only the enum value changes between passes; the factory call itself is the same
				// for each slot.
				fields[i] = EntityFieldFactory.Create((GetCrewCellDetailsExpiredEndorsementsResultFieldIndex)i);
			}
			// The result is returned as the IEntityFields2 interface, so callers see only the
			// interface members of the EntityFields2 built here.
			return fields;
		}

		/// <summary>Creates a new GetCrewCellDetailsExpiredTravelDocsResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetCrewCellDetailsExpiredTravelDocsResultTypedViewEntityFields()
		{
			// If this view gains a field, only the enum needs a new member before AmountOfFields,
			// provided it takes the next value. This method then picks up the change through the
			// count and the loop.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetCrewCellDetailsExpiredTravelDocsResultTypedView"));
			for(int i=0;i<(int)GetCrewCellDetailsExpiredTravelDocsResultFieldIndex.AmountOfFields;i++)
			{
				// Slot i and enum value i are always equal, since the same counter supplies both.
				fields[i] = EntityFieldFactory.Create((GetCrewCellDetailsExpiredTravelDocsResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new GetCrwCellDetailsMfcResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetCrwCellDetailsMfcResultTypedViewEntityFields()
		{
			// The lookup name is spelled with Crw rather than Crew, matching the enum name
			// GetCrwCellDetailsMfcResultFieldIndex, and the two must keep the same spelling.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)GetCrwCellDetailsMfcResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetCrwCellDetailsMfcResultTypedView"));
			for(int i=0;i<(int)GetCrwCellDetailsMfcResultFieldIndex.AmountOfFields;i++)
			{
				// For a count of 1, only the value 0 is passed to Create and the container holds a
				// single field.
				fields[i] = EntityFieldFactory.Create((GetCrwCellDetailsMfcResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new GetGanttAndPlanningViewDetailResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetGanttAndPlanningViewDetailResultTypedViewEntityFields()
		{
			// This builder creates its own container on every call, so no two views here share an
			// EntityFields2 instance.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)GetGanttAndPlanningViewDetailResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetGanttAndPlanningViewDetailResultTypedView"));
			// The int cast on AmountOfFields lets the enum member be compared with the int
			// counter.
			for(int i=0;i<(int)GetGanttAndPlanningViewDetailResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((GetGanttAndPlanningViewDetailResultFieldIndex)i);
			}
			// Nothing after the loop adjusts the container; the fields are returned in slot order.
			return fields;
		}

		/// <summary>Creates a new GetPostedBudgetDetailsResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateGetPostedBudgetDetailsResultTypedViewEntityFields()
		{
			// The result of GetFieldIndexes is passed straight into the constructor and not kept
			// anywhere else by this method.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)GetPostedBudgetDetailsResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetPostedBudgetDetailsResultTypedView"));
			for(int i=0;i<(int)GetPostedBudgetDetailsResultFieldIndex.AmountOfFields;i++)
			{
				// Casting i back to GetPostedBudgetDetailsResultFieldIndex gives the factory the
				// field identity; for i equal to 2 it receives the enum value 2.
				fields[i] = EntityFieldFactory.Create((GetPostedBudgetDetailsResultFieldIndex)i);
			}
			return fields;
		}
		
		/// <summary>Creates a new MOCrewPoolPlanSummaryByPoolIdResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateMOCrewPoolPlanSummaryByPoolIdResultTypedViewEntityFields()
		{
			// From here to the end of the class, the builders cover the MO-prefixed views, each
			// with its own FieldIndex enum and a lookup string ending in TypedView.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)MOCrewPoolPlanSummaryByPoolIdResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MOCrewPoolPlanSummaryByPoolIdResultTypedView"));
			for(int i=0;i<(int)MOCrewPoolPlanSummaryByPoolIdResultFieldIndex.AmountOfFields;i++)
			{
				// Each enum value from 0 to AmountOfFields minus 1 becomes one field, in the same
				// order as the enum.
				fields[i] = EntityFieldFactory.Create((MOCrewPoolPlanSummaryByPoolIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new MOCrewSignOnOffCountByPoolIdResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateMOCrewSignOnOffCountByPoolIdResultTypedViewEntityFields()
		{
			// The count and the lookup name both refer to MOCrewSignOnOffCountByPoolIdResult.
			// Changing one to a different view without the other would mismatch the slot count and
			// the index map.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)MOCrewSignOnOffCountByPoolIdResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MOCrewSignOnOffCountByPoolIdResultTypedView"));
			// The loop stops when i equals AmountOfFields, so that member itself is never passed
			// to Create.
			for(int i=0;i<(int)MOCrewSignOnOffCountByPoolIdResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((MOCrewSignOnOffCountByPoolIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new MODataQualityNokMissingCrewDetailByPoolIdResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateMODataQualityNokMissingCrewDetailByPoolIdResultTypedViewEntityFields()
		{
			// A new EntityFields2 is built here on each call, with no inheritance provider and the
			// index map for this view's name.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MODataQualityNokMissingCrewDetailByPoolIdResultTypedView"));
			for(int i=0;i<(int)MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex.AmountOfFields;i++)
			{
				// With four fields, slots 0, 1, 2 and 3 receive the Create results for values 0,
				// 1, 2 and 3.
				fields[i] = EntityFieldFactory.Create((MODataQualityNokMissingCrewDetailByPoolIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new MODataQualitySummaryByPoolIdResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateMODataQualitySummaryByPoolIdResultTypedViewEntityFields()
		{
			// The count must come from MODataQualitySummaryByPoolIdResultFieldIndex, the same enum
			// the loop uses. Otherwise the container could be larger or smaller than the number of
			// fields filled.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)MODataQualitySummaryByPoolIdResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MODataQualitySummaryByPoolIdResultTypedView"));
			for(int i=0;i<(int)MODataQualitySummaryByPoolIdResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((MODataQualitySummaryByPoolIdResultFieldIndex)i);
			}
			// The returned container belongs to the caller; this method keeps no reference to it.
			return fields;
		}
		
		/// <summary>Creates a new MODigitalPresenceDetailsByPoolIdResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateMODigitalPresenceDetailsByPoolIdResultTypedViewEntityFields()
		{
			// This lookup name differs from the one in the builder below only in Details versus
			// Summary. A slip between the two would swap their index maps.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)MODigitalPresenceDetailsByPoolIdResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MODigitalPresenceDetailsByPoolIdResultTypedView"));
			for(int i=0;i<(int)MODigitalPresenceDetailsByPoolIdResultFieldIndex.AmountOfFields;i++)
			{
				// The cast type here is MODigitalPresenceDetailsByPoolIdResultFieldIndex, matching
				// the count above.
				fields[i] = EntityFieldFactory.Create((MODigitalPresenceDetailsByPoolIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new MODigitalPresenceSummaryByPoolIdResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateMODigitalPresenceSummaryByPoolIdResultTypedViewEntityFields()
		{
			// This builder sizes its container by its own enum's AmountOfFields, so the two
			// digital presence views may have different field counts.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)MODigitalPresenceSummaryByPoolIdResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MODigitalPresenceSummaryByPoolIdResultTypedView"));
			for(int i=0;i<(int)MODigitalPresenceSummaryByPoolIdResultFieldIndex.AmountOfFields;i++)
			{
				// A value equal to AmountOfFields would fall outside the container, and the loop
				// condition keeps i below it.
				fields[i] = EntityFieldFactory.Create((MODigitalPresenceSummaryByPoolIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new MODocumentSummaryByPoolIdResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateMODocumentSummaryByPoolIdResultTypedViewEntityFields()
		{
			// GetInstance and GetFieldIndexes run before the container exists, as arguments to its
			// constructor.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)MODocumentSummaryByPoolIdResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MODocumentSummaryByPoolIdResultTypedView"));
			for(int i=0;i<(int)MODocumentSummaryByPoolIdResultFieldIndex.AmountOfFields;i++)
			{
				// Assignment runs from 0 upwards, so once the loop ends each slot below
				// AmountOfFields has been set once.
				fields[i] = EntityFieldFactory.Create((MODocumentSummaryByPoolIdResultFieldIndex)i);
			}
			return fields;
		}
		
		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateMOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedViewEntityFields()
		{
			// The view name contains the mixed-case DisEmbark, copied exactly from the enum name,
			// and the string is passed as-is to GetFieldIndexes.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MOEmbarkAndDisEmbarkDetailsByPoolIdResultTypedView"));
			for(int i=0;i<(int)MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.AmountOfFields;i++)
			{
				// For three fields, i runs 0, 1, 2 and stops at 3, the value of AmountOfFields.
				fields[i] = EntityFieldFactory.Create((MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkSummaryByPoolIdResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateMOEmbarkAndDisEmbarkSummaryByPoolIdResultTypedViewEntityFields()
		{
			// This builder has the same shape as the details builder above but uses its own enum
			// and its own lookup string, so their containers are independent.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MOEmbarkAndDisEmbarkSummaryByPoolIdResultTypedView"));
			for(int i=0;i<(int)MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new MOManningFactorSummaryByPoolIdResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateMOManningFactorSummaryByPoolIdResultTypedViewEntityFields()
		{
			// The count is fixed by MOManningFactorSummaryByPoolIdResultFieldIndex.AmountOfFields
			// at compile time, since enum members are constants.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)MOManningFactorSummaryByPoolIdResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MOManningFactorSummaryByPoolIdResultTypedView"));
			for(int i=0;i<(int)MOManningFactorSummaryByPoolIdResultFieldIndex.AmountOfFields;i++)
			{
				// Each Create result is stored directly into slot i, with nothing done to it here.
				fields[i] = EntityFieldFactory.Create((MOManningFactorSummaryByPoolIdResultFieldIndex)i);
			}
			return fields;
		}
		
		/// <summary>Creates a new MOOverdueContractDetailsByPoolIdResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateMOOverdueContractDetailsByPoolIdResultTypedViewEntityFields()
		{
			// No error handling surrounds this call, so any exception from the singleton, the
			// lookup or the constructor propagates to the caller.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)MOOverdueContractDetailsByPoolIdResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MOOverdueContractDetailsByPoolIdResultTypedView"));
			for(int i=0;i<(int)MOOverdueContractDetailsByPoolIdResultFieldIndex.AmountOfFields;i++)
			{
				// With AmountOfFields at 0 this line never runs.
				fields[i] = EntityFieldFactory.Create((MOOverdueContractDetailsByPoolIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new MOOverdueContractSummaryByPoolIdResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateMOOverdueContractSummaryByPoolIdResultTypedViewEntityFields()
		{
			// The summary and details builders for overdue contracts use different enums, so their
			// field counts and index maps are looked up separately.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)MOOverdueContractSummaryByPoolIdResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MOOverdueContractSummaryByPoolIdResultTypedView"));
			for(int i=0;i<(int)MOOverdueContractSummaryByPoolIdResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((MOOverdueContractSummaryByPoolIdResultFieldIndex)i);
			}
			// The caller gets back a container sized and filled for this view alone.
			return fields;
		}

		/// <summary>Creates a new MOPlanningDetailByPoolIdResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateMOPlanningDetailByPoolIdResultTypedViewEntityFields()
		{
			// The string key ends in TypedView, while the method name ends in
			// TypedViewEntityFields, and only the string key is used for the lookup.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)MOPlanningDetailByPoolIdResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MOPlanningDetailByPoolIdResultTypedView"));
			for(int i=0;i<(int)MOPlanningDetailByPoolIdResultFieldIndex.AmountOfFields;i++)
			{
				// If Create throws for some value, the partly filled container is never returned,
				// since it is only a local here.
				fields[i] = EntityFieldFactory.Create((MOPlanningDetailByPoolIdResultFieldIndex)i);
			}
			return fields;
		}
		
		/// <summary>Creates a new MOPlanningSummaryByPoolIdResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateMOPlanningSummaryByPoolIdResultTypedViewEntityFields()
		{
			// The planning summary and planning detail builders differ only in their enum and
			// lookup string; the loop and the return are the same.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)MOPlanningSummaryByPoolIdResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MOPlanningSummaryByPoolIdResultTypedView"));
			for(int i=0;i<(int)MOPlanningSummaryByPoolIdResultFieldIndex.AmountOfFields;i++)
			{
				// If the count were 7, the final pass has i equal to 6 and fills the last slot.
				fields[i] = EntityFieldFactory.Create((MOPlanningSummaryByPoolIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new MORankCategorySummaryByPoolIdResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateMORankCategorySummaryByPoolIdResultTypedViewEntityFields()
		{
			// The constructor receives the count first, so the container has its slots before any
			// field is placed.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)MORankCategorySummaryByPoolIdResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MORankCategorySummaryByPoolIdResultTypedView"));
			for(int i=0;i<(int)MORankCategorySummaryByPoolIdResultFieldIndex.AmountOfFields;i++)
			{
				// The loop has no early exit, so every slot from 0 up to the count is visited.
				fields[i] = EntityFieldFactory.Create((MORankCategorySummaryByPoolIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>Creates a new MOTaskDetailsResultTypedView fields object.</summary>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateMOTaskDetailsResultTypedViewEntityFields()
		{
			// This last builder follows the same steps for MOTaskDetailsResult: it sizes by the
			// count, passes no inheritance provider and gets the index map by name.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)MOTaskDetailsResultFieldIndex.AmountOfFields, (SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider)null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MOTaskDetailsResultTypedView"));
			// Because i is an int and AmountOfFields is cast to int, the test is a plain integer
			// comparison.
			for(int i=0;i<(int)MOTaskDetailsResultFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((MOTaskDetailsResultFieldIndex)i);
			}
			// The filled container is returned; like every builder here, it is a new instance for
			// each call.
			return fields;
		}
	}
}
