/*
 * Builds, for each of a set of typed views and stored-procedure result sets, a new IEntityFields2
 * collection with one field per member of that view's field-index enum. Every method takes the
 * same two steps. First it sizes an EntityFields2 by the enum's AmountOfFields value and gives it
 * the name-to-index map that FieldInfoProviderSingleton returns for the view's name string. Then
 * it fills slots 0 to AmountOfFields-1 in order, casting each position back to the enum and asking
 * EntityFieldFactory.Create for that field. The methods keep no state of their own; the only
 * shared object they touch is the provider instance.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;
namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Singleton implementation of the IEntityFields factory. This class is thread-safe.</summary>
	public static partial class EntityFieldsFactory
	{
		#region Private Methods
		/// <summary>
		/// Creates a new LandingFormSearchSparesForLandingProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateLandingFormSearchSparesForLandingProjectionTypedViewEntityFields()
		{
			// Sizes the collection to
			// LandingFormSearchSparesForLandingProjectionFieldIndex.AmountOfFields slots and
			// passes null as the second constructor argument. It also passes the map that the
			// provider holds under the literal
			// "LandingFormSearchSparesForLandingProjectionTypedView". Nothing here checks that
			// string, so it must match, letter for letter, the name the provider registered the
			// view under.
			IEntityFields2 fields = new EntityFields2((int)LandingFormSearchSparesForLandingProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("LandingFormSearchSparesForLandingProjectionTypedView"));
			// AmountOfFields is both the capacity given above and the loop bound, so the loop
			// writes exactly the slots the collection was given. For example, if AmountOfFields
			// were 3, i would take 0, 1 and 2 and fill slots 0 to 2. If it were 0, the body would
			// never run and an empty collection would still be returned.
			for(int i=0;i<(int)LandingFormSearchSparesForLandingProjectionFieldIndex.AmountOfFields;i++)
			{
				// Casting i back to the enum relies on the members before AmountOfFields having
				// the values 0 up to AmountOfFields-1. Slot i receives whatever
				// EntityFieldFactory.Create returns for that member, so slot order follows enum
				// value order.
				fields[i] = EntityFieldFactory.Create((LandingFormSearchSparesForLandingProjectionFieldIndex)i);
			}
			// A new EntityFields2 is allocated on every call, so the collection itself is never
			// shared between callers.
			return fields;
		}

		/// <summary>
		/// Creates a new LinkedHazoccForComponentProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateLinkedHazoccForComponentProjectionTypedViewEntityFields()
		{
			// The lookup key "LinkedHazoccForComponentProjectionTypedView" is a literal, so
			// renaming the view elsewhere has to be matched here by hand, or the count and the map
			// will describe different things.
			IEntityFields2 fields = new EntityFields2((int)LinkedHazoccForComponentProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("LinkedHazoccForComponentProjectionTypedView"));
			for(int i=0;i<(int)LinkedHazoccForComponentProjectionFieldIndex.AmountOfFields;i++)
			{
				// Each slot gets the field that EntityFieldFactory.Create returns for the
				// LinkedHazoccForComponentProjectionFieldIndex member whose numeric value equals
				// the slot position.
				fields[i] = EntityFieldFactory.Create((LinkedHazoccForComponentProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new MaintenanceJobsTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateMaintenanceJobsTypedViewEntityFields()
		{
			// This key and enum carry no "Projection" in their names, unlike most of the others.
			// MaintenanceJobsFieldIndex and "MaintenanceJobsTypedView" must still describe the
			// same view, since the count comes from one and the index map from the other.
			IEntityFields2 fields = new EntityFields2((int)MaintenanceJobsFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MaintenanceJobsTypedView"));
			// The bound is cast again on each pass, but AmountOfFields is an enum constant, so it
			// cannot change while the loop runs.
			for(int i=0;i<(int)MaintenanceJobsFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((MaintenanceJobsFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new MakerMaintainerDetailProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateMakerMaintainerDetailProjectionTypedViewEntityFields()
		{
			// Sizing must come before the loop. The indexer below writes into slots that exist
			// only because this constructor reserved
			// MakerMaintainerDetailProjectionFieldIndex.AmountOfFields of them.
			IEntityFields2 fields = new EntityFields2((int)MakerMaintainerDetailProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MakerMaintainerDetailProjectionTypedView"));
			for(int i=0;i<(int)MakerMaintainerDetailProjectionFieldIndex.AmountOfFields;i++)
			{
				// Slots are filled in ascending order from 0, so when the loop ends, every
				// position below AmountOfFields has been assigned exactly once.
				fields[i] = EntityFieldFactory.Create((MakerMaintainerDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new MappedReportFormsProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateMappedReportFormsProjectionTypedViewEntityFields()
		{
			// The count and the key here both name the MappedReportFormsProjection view. The
			// search variant in the next method uses its own enum and key, so the two collections
			// are built independently even though their names overlap.
			IEntityFields2 fields = new EntityFields2((int)MappedReportFormsProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MappedReportFormsProjectionTypedView"));
			for(int i=0;i<(int)MappedReportFormsProjectionFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((MappedReportFormsProjectionFieldIndex)i);
			}
			// Hands back a collection whose length equals
			// MappedReportFormsProjectionFieldIndex.AmountOfFields.
			return fields;
		}

		/// <summary>
		/// Creates a new MappedReportFormsSearchProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateMappedReportFormsSearchProjectionTypedViewEntityFields()
		{
			IEntityFields2 fields = new EntityFields2((int)MappedReportFormsSearchProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MappedReportFormsSearchProjectionTypedView"));
			// The loop runs MappedReportFormsSearchProjectionFieldIndex.AmountOfFields times. A
			// value of 0 leaves the collection empty, but the method still returns an object and
			// never null.
			for(int i=0;i<(int)MappedReportFormsSearchProjectionFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((MappedReportFormsSearchProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new NonUpdatedComponentCounterDetailProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateNonUpdatedComponentCounterDetailProjectionTypedViewEntityFields()
		{
			// GetInstance is called on each invocation rather than cached in a field. The map for
			// this view is looked up under "NonUpdatedComponentCounterDetailProjectionTypedView".
			IEntityFields2 fields = new EntityFields2((int)NonUpdatedComponentCounterDetailProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("NonUpdatedComponentCounterDetailProjectionTypedView"));
			for(int i=0;i<(int)NonUpdatedComponentCounterDetailProjectionFieldIndex.AmountOfFields;i++)
			{
				// Swapping in a different enum here than the one used for the capacity on the line
				// above could write past the reserved slots or leave some unassigned.
				fields[i] = EntityFieldFactory.Create((NonUpdatedComponentCounterDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new OrdersAvailableExternalCatalogProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateOrdersAvailableExternalCatalogProjectionTypedViewEntityFields()
		{
			// Capacity and index map both belong to the OrdersAvailableExternalCatalogProjection
			// view, one through the enum and one through the string key.
			IEntityFields2 fields = new EntityFields2((int)OrdersAvailableExternalCatalogProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("OrdersAvailableExternalCatalogProjectionTypedView"));
			for(int i=0;i<(int)OrdersAvailableExternalCatalogProjectionFieldIndex.AmountOfFields;i++)
			{
				// Cast and slot share the same integer, so slot 2, for instance, receives the
				// field for the OrdersAvailableExternalCatalogProjectionFieldIndex member whose
				// value is 2.
				fields[i] = EntityFieldFactory.Create((OrdersAvailableExternalCatalogProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new PMSAwatingApprovalDetailsProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreatePMSAwatingApprovalDetailsProjectionTypedViewEntityFields()
		{
			// Both the enum and the key use the spelling PMSAwatingApprovalDetailsProjection as it
			// stands. Changing it in one place and not the other would break the pairing of count
			// and map.
			IEntityFields2 fields = new EntityFields2((int)PMSAwatingApprovalDetailsProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PMSAwatingApprovalDetailsProjectionTypedView"));
			for(int i=0;i<(int)PMSAwatingApprovalDetailsProjectionFieldIndex.AmountOfFields;i++)
			{
				// Fields are taken in enum order, which is also the order of the slots in the
				// returned collection.
				fields[i] = EntityFieldFactory.Create((PMSAwatingApprovalDetailsProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new PMSChildComponentWithFuelTypeProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreatePMSChildComponentWithFuelTypeProjectionTypedViewEntityFields()
		{
			// PMSChildComponentWithFuelTypeProjectionFieldIndex supplies the slot count, and
			// "PMSChildComponentWithFuelTypeProjectionTypedView" selects the name-to-index map.
			IEntityFields2 fields = new EntityFields2((int)PMSChildComponentWithFuelTypeProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PMSChildComponentWithFuelTypeProjectionTypedView"));
			for(int i=0;i<(int)PMSChildComponentWithFuelTypeProjectionFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((PMSChildComponentWithFuelTypeProjectionFieldIndex)i);
			}
			// Every slot below AmountOfFields has been assigned by this point.
			return fields;
		}

		/// <summary>
		/// Creates a new PMSComponentHierarchyForBreadcrumbProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreatePMSComponentHierarchyForBreadcrumbProjectionTypedViewEntityFields()
		{
			// Sized from PMSComponentHierarchyForBreadcrumbProjectionFieldIndex.AmountOfFields.
			// The key string repeats the enum's stem with "TypedView" appended, the same naming
			// rule used throughout this class.
			IEntityFields2 fields = new EntityFields2((int)PMSComponentHierarchyForBreadcrumbProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PMSComponentHierarchyForBreadcrumbProjectionTypedView"));
			for(int i=0;i<(int)PMSComponentHierarchyForBreadcrumbProjectionFieldIndex.AmountOfFields;i++)
			{
				// Create is called once per member, so a view with n members costs n calls to
				// EntityFieldFactory.Create.
				fields[i] = EntityFieldFactory.Create((PMSComponentHierarchyForBreadcrumbProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new PMSComponentRunTimeHistoryProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreatePMSComponentRunTimeHistoryProjectionTypedViewEntityFields()
		{
			// The collection for the component run-time history view is sized by its own enum's
			// AmountOfFields and keyed by "PMSComponentRunTimeHistoryProjectionTypedView".
			IEntityFields2 fields = new EntityFields2((int)PMSComponentRunTimeHistoryProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PMSComponentRunTimeHistoryProjectionTypedView"));
			for(int i=0;i<(int)PMSComponentRunTimeHistoryProjectionFieldIndex.AmountOfFields;i++)
			{
				// The indexer assignment replaces whatever the new collection held at slot i. Each
				// slot is written once, in order 0 upwards.
				fields[i] = EntityFieldFactory.Create((PMSComponentRunTimeHistoryProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new PMSComponentsToUpdateCounterReadingProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreatePMSComponentsToUpdateCounterReadingProjectionTypedViewEntityFields()
		{
			// Count and key both name PMSComponentsToUpdateCounterReadingProjection; neither
			// depends on the other at run time, so keeping them in step is left to the names
			// alone.
			IEntityFields2 fields = new EntityFields2((int)PMSComponentsToUpdateCounterReadingProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PMSComponentsToUpdateCounterReadingProjectionTypedView"));
			for(int i=0;i<(int)PMSComponentsToUpdateCounterReadingProjectionFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((PMSComponentsToUpdateCounterReadingProjectionFieldIndex)i);
			}
			// Returns the filled collection.
			return fields;
		}

		/// <summary>
		/// Creates a new PmsGetInventoryStockDetailByLocationResultTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreatePmsGetInventoryStockDetailByLocationResultTypedViewEntityFields()
		{
			// This key ends in "ResultTypedView" rather than "ProjectionTypedView", and its prefix
			// is cased "Pms". The string is used exactly as written, so it must match the
			// registered name exactly.
			IEntityFields2 fields = new EntityFields2((int)PmsGetInventoryStockDetailByLocationResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PmsGetInventoryStockDetailByLocationResultTypedView"));
			for(int i=0;i<(int)PmsGetInventoryStockDetailByLocationResultFieldIndex.AmountOfFields;i++)
			{
				// Each member of PmsGetInventoryStockDetailByLocationResultFieldIndex below
				// AmountOfFields gets one slot.
				fields[i] = EntityFieldFactory.Create((PmsGetInventoryStockDetailByLocationResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new PMSHierarchyComponentSpareCountProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreatePMSHierarchyComponentSpareCountProjectionTypedViewEntityFields()
		{
			// PMSHierarchyComponentSpareCountProjectionFieldIndex.AmountOfFields fixes the
			// capacity before any field is placed.
			IEntityFields2 fields = new EntityFields2((int)PMSHierarchyComponentSpareCountProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PMSHierarchyComponentSpareCountProjectionTypedView"));
			for(int i=0;i<(int)PMSHierarchyComponentSpareCountProjectionFieldIndex.AmountOfFields;i++)
			{
				// If AmountOfFields were 5, slots 0 through 4 would be filled and slot 5 would not
				// exist.
				fields[i] = EntityFieldFactory.Create((PMSHierarchyComponentSpareCountProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new PMSLinkedInspectionFindingsForComponentProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreatePMSLinkedInspectionFindingsForComponentProjectionTypedViewEntityFields()
		{
			// The name-to-index map for the linked inspection findings view comes from the
			// provider under "PMSLinkedInspectionFindingsForComponentProjectionTypedView".
			IEntityFields2 fields = new EntityFields2((int)PMSLinkedInspectionFindingsForComponentProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PMSLinkedInspectionFindingsForComponentProjectionTypedView"));
			for(int i=0;i<(int)PMSLinkedInspectionFindingsForComponentProjectionFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((PMSLinkedInspectionFindingsForComponentProjectionFieldIndex)i);
			}
			// A new collection of
			// PMSLinkedInspectionFindingsForComponentProjectionFieldIndex.AmountOfFields assigned
			// slots is returned.
			return fields;
		}

		/// <summary>
		/// Creates a new PMSSearchComponentCountersProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreatePMSSearchComponentCountersProjectionTypedViewEntityFields()
		{
			// Built from PMSSearchComponentCountersProjectionFieldIndex and its matching key,
			// independently of every other view in this class.
			IEntityFields2 fields = new EntityFields2((int)PMSSearchComponentCountersProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PMSSearchComponentCountersProjectionTypedView"));
			for(int i=0;i<(int)PMSSearchComponentCountersProjectionFieldIndex.AmountOfFields;i++)
			{
				// Slot i maps to the member with value i; no member is skipped or repeated.
				fields[i] = EntityFieldFactory.Create((PMSSearchComponentCountersProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new PMSValidateImportComponentDetailProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreatePMSValidateImportComponentDetailProjectionTypedViewEntityFields()
		{
			// Sized by PMSValidateImportComponentDetailProjectionFieldIndex.AmountOfFields and
			// keyed by "PMSValidateImportComponentDetailProjectionTypedView".
			IEntityFields2 fields = new EntityFields2((int)PMSValidateImportComponentDetailProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PMSValidateImportComponentDetailProjectionTypedView"));
			for(int i=0;i<(int)PMSValidateImportComponentDetailProjectionFieldIndex.AmountOfFields;i++)
			{
				// The loop fills the import-validation view's slots in enum order.
				fields[i] = EntityFieldFactory.Create((PMSValidateImportComponentDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new PPMBuilderCopyToVesselProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreatePPMBuilderCopyToVesselProjectionTypedViewEntityFields()
		{
			// Capacity and map for the PPMBuilderCopyToVesselProjection view, kept in step by
			// sharing the same name stem.
			IEntityFields2 fields = new EntityFields2((int)PPMBuilderCopyToVesselProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PPMBuilderCopyToVesselProjectionTypedView"));
			for(int i=0;i<(int)PPMBuilderCopyToVesselProjectionFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((PPMBuilderCopyToVesselProjectionFieldIndex)i);
			}
			// Returns the collection for PPMBuilderCopyToVesselProjection.
			return fields;
		}

		/// <summary>
		/// Creates a new ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateProcSsftpGetAssociatedJobsRescheduleProjectionTypedViewEntityFields()
		{
			// Both the enum and the key keep the ProcSsftp prefix. Dropping it from one but not
			// the other would pair the wrong map with this count.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetAssociatedJobsRescheduleProjectionTypedView"));
			for(int i=0;i<(int)ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex.AmountOfFields;i++)
			{
				// Each member of ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex below
				// AmountOfFields becomes one field.
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetAssociatedJobsRescheduleProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedViewEntityFields()
		{
			// One of the few "Result" views in this class. The key
			// "ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView" must stay
			// identical to the registered name.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetInventoryStockDetailsByLocationForMobileResultTypedView"));
			for(int i=0;i<(int)ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex.AmountOfFields;i++)
			{
				// The cast uses the Result enum, the same one that set the capacity above.
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetInventoryStockDetailsByLocationForMobileResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new ProcSsftpGetSupportingJobHistoryProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateProcSsftpGetSupportingJobHistoryProjectionTypedViewEntityFields()
		{
			// Sized and keyed for the ProcSsftpGetSupportingJobHistoryProjection view.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetSupportingJobHistoryProjectionTypedView"));
			for(int i=0;i<(int)ProcSsftpGetSupportingJobHistoryProjectionFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpGetSupportingJobHistoryProjectionFieldIndex)i);
			}
			// Returns the collection for ProcSsftpGetSupportingJobHistoryProjection.
			return fields;
		}

		/// <summary>
		/// Creates a new ProcSsftpPmsGetSystemAreaHierarchyProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateProcSsftpPmsGetSystemAreaHierarchyProjectionTypedViewEntityFields()
		{
			// The system-area hierarchy view takes its count from
			// ProcSsftpPmsGetSystemAreaHierarchyProjectionFieldIndex. The key uses the same mixed
			// casing, "Pms" inside "ProcSsftpPms".
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpPmsGetSystemAreaHierarchyProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPmsGetSystemAreaHierarchyProjectionTypedView"));
			for(int i=0;i<(int)ProcSsftpPmsGetSystemAreaHierarchyProjectionFieldIndex.AmountOfFields;i++)
			{
				// Slots are assigned in ascending order up to, but not including, AmountOfFields.
				fields[i] = EntityFieldFactory.Create((ProcSsftpPmsGetSystemAreaHierarchyProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new ProcSsftpSpareForecastSummaryResultTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateProcSsftpSpareForecastSummaryResultTypedViewEntityFields()
		{
			// Another "Result" view, so the key ends in "ResultTypedView" to match
			// ProcSsftpSpareForecastSummaryResultFieldIndex.
			IEntityFields2 fields = new EntityFields2((int)ProcSsftpSpareForecastSummaryResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpSpareForecastSummaryResultTypedView"));
			for(int i=0;i<(int)ProcSsftpSpareForecastSummaryResultFieldIndex.AmountOfFields;i++)
			{
				// One Create call per enum member fills the spare forecast summary slots.
				fields[i] = EntityFieldFactory.Create((ProcSsftpSpareForecastSummaryResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new PurchaseBasketProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreatePurchaseBasketProjectionTypedViewEntityFields()
		{
			// PurchaseBasketProjectionFieldIndex.AmountOfFields sets the capacity, and
			// "PurchaseBasketProjectionTypedView" selects the map.
			IEntityFields2 fields = new EntityFields2((int)PurchaseBasketProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PurchaseBasketProjectionTypedView"));
			for(int i=0;i<(int)PurchaseBasketProjectionFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((PurchaseBasketProjectionFieldIndex)i);
			}
			// Returns the purchase basket collection.
			return fields;
		}

		/// <summary>
		/// Creates a new ReactivationWorkOrdersProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateReactivationWorkOrdersProjectionTypedViewEntityFields()
		{
			// Sized and keyed for the ReactivationWorkOrdersProjection view.
			IEntityFields2 fields = new EntityFields2((int)ReactivationWorkOrdersProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ReactivationWorkOrdersProjectionTypedView"));
			for(int i=0;i<(int)ReactivationWorkOrdersProjectionFieldIndex.AmountOfFields;i++)
			{
				// With AmountOfFields at 0 this line never runs, and the empty collection from the
				// line above is returned as is.
				fields[i] = EntityFieldFactory.Create((ReactivationWorkOrdersProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new RecentWorkOrderHistoryProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateRecentWorkOrderHistoryProjectionTypedViewEntityFields()
		{
			// The recent work order history view uses its own enum for the count and its own
			// string for the map.
			IEntityFields2 fields = new EntityFields2((int)RecentWorkOrderHistoryProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("RecentWorkOrderHistoryProjectionTypedView"));
			for(int i=0;i<(int)RecentWorkOrderHistoryProjectionFieldIndex.AmountOfFields;i++)
			{
				// Fills slot i with the field for RecentWorkOrderHistoryProjectionFieldIndex
				// member i.
				fields[i] = EntityFieldFactory.Create((RecentWorkOrderHistoryProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new SearchComponentTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateSearchComponentTypedViewEntityFields()
		{
			// SearchComponentTypedView and SearchComponentProjectionTypedView, built in the next
			// method, are separate entries with separate enums. Mixing their keys and enums would
			// give a count from one view and a map from the other.
			IEntityFields2 fields = new EntityFields2((int)SearchComponentFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("SearchComponentTypedView"));
			for(int i=0;i<(int)SearchComponentFieldIndex.AmountOfFields;i++)
			{
				// Uses SearchComponentFieldIndex, not the Projection enum of the next method.
				fields[i] = EntityFieldFactory.Create((SearchComponentFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new SearchComponentProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateSearchComponentProjectionTypedViewEntityFields()
		{
			// This is the Projection counterpart of the method above, with its own enum and key.
			IEntityFields2 fields = new EntityFields2((int)SearchComponentProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("SearchComponentProjectionTypedView"));
			for(int i=0;i<(int)SearchComponentProjectionFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((SearchComponentProjectionFieldIndex)i);
			}
			// Returns the SearchComponentProjection collection, distinct from the SearchComponent
			// one above.
			return fields;
		}

		/// <summary>
		/// Creates a new SearchComponentsForOrderTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateSearchComponentsForOrderTypedViewEntityFields()
		{
			// Count from SearchComponentsForOrderFieldIndex and map from
			// "SearchComponentsForOrderTypedView". Neither name carries "Projection".
			IEntityFields2 fields = new EntityFields2((int)SearchComponentsForOrderFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("SearchComponentsForOrderTypedView"));
			for(int i=0;i<(int)SearchComponentsForOrderFieldIndex.AmountOfFields;i++)
			{
				// Each slot receives the field for the matching SearchComponentsForOrderFieldIndex
				// member.
				fields[i] = EntityFieldFactory.Create((SearchComponentsForOrderFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new SearchSparePartDetailProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateSearchSparePartDetailProjectionTypedViewEntityFields()
		{
			// Sized and keyed for the SearchSparePartDetailProjection view.
			IEntityFields2 fields = new EntityFields2((int)SearchSparePartDetailProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("SearchSparePartDetailProjectionTypedView"));
			for(int i=0;i<(int)SearchSparePartDetailProjectionFieldIndex.AmountOfFields;i++)
			{
				// Slot order follows the numeric values of
				// SearchSparePartDetailProjectionFieldIndex.
				fields[i] = EntityFieldFactory.Create((SearchSparePartDetailProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new ServicesForOrderProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateServicesForOrderProjectionTypedViewEntityFields()
		{
			// The services-for-order view takes its capacity from
			// ServicesForOrderProjectionFieldIndex.AmountOfFields.
			IEntityFields2 fields = new EntityFields2((int)ServicesForOrderProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ServicesForOrderProjectionTypedView"));
			for(int i=0;i<(int)ServicesForOrderProjectionFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((ServicesForOrderProjectionFieldIndex)i);
			}
			// Returns the services-for-order collection.
			return fields;
		}

		/// <summary>
		/// Creates a new SpareForecastStatisticsProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateSpareForecastStatisticsProjectionTypedViewEntityFields()
		{
			// Count and key both name SpareForecastStatisticsProjection, which is separate from
			// the SpareForecastSummary result view above.
			IEntityFields2 fields = new EntityFields2((int)SpareForecastStatisticsProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("SpareForecastStatisticsProjectionTypedView"));
			for(int i=0;i<(int)SpareForecastStatisticsProjectionFieldIndex.AmountOfFields;i++)
			{
				// Each member below AmountOfFields is turned into one field, in order.
				fields[i] = EntityFieldFactory.Create((SpareForecastStatisticsProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new SpareListingStatisticsProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateSpareListingStatisticsProjectionTypedViewEntityFields()
		{
			// The key "SpareListingStatisticsProjectionTypedView" and the enum
			// SpareListingStatisticsProjectionFieldIndex must describe the same view.
			IEntityFields2 fields = new EntityFields2((int)SpareListingStatisticsProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("SpareListingStatisticsProjectionTypedView"));
			for(int i=0;i<(int)SpareListingStatisticsProjectionFieldIndex.AmountOfFields;i++)
			{
				fields[i] = EntityFieldFactory.Create((SpareListingStatisticsProjectionFieldIndex)i);
			}
			// Returns the spare listing statistics collection.
			return fields;
		}

		/// <summary>
		/// Creates a new VesInventoryByComponentsForOrderProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateVesInventoryByComponentsForOrderProjectionTypedViewEntityFields()
		{
			// This name uses the short "VesInventory" stem, and both the enum and the key keep it
			// exactly as it stands.
			IEntityFields2 fields = new EntityFields2((int)VesInventoryByComponentsForOrderProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VesInventoryByComponentsForOrderProjectionTypedView"));
			for(int i=0;i<(int)VesInventoryByComponentsForOrderProjectionFieldIndex.AmountOfFields;i++)
			{
				// Fills slots for VesInventoryByComponentsForOrderProjectionFieldIndex members in
				// ascending value order.
				fields[i] = EntityFieldFactory.Create((VesInventoryByComponentsForOrderProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new VesInventoryForEditOrderProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateVesInventoryForEditOrderProjectionTypedViewEntityFields()
		{
			// Sized and keyed for VesInventoryForEditOrderProjection, again with the short
			// "VesInventory" stem.
			IEntityFields2 fields = new EntityFields2((int)VesInventoryForEditOrderProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VesInventoryForEditOrderProjectionTypedView"));
			for(int i=0;i<(int)VesInventoryForEditOrderProjectionFieldIndex.AmountOfFields;i++)
			{
				// Slot i holds the field for member i of
				// VesInventoryForEditOrderProjectionFieldIndex.
				fields[i] = EntityFieldFactory.Create((VesInventoryForEditOrderProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new VesselInventoryForOrderTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateVesselInventoryForOrderTypedViewEntityFields()
		{
			// This view spells its stem out in full as "VesselInventory", unlike the
			// "VesInventory" views above, and has no "Projection" in its name. Key and enum agree
			// on that form.
			IEntityFields2 fields = new EntityFields2((int)VesselInventoryForOrderFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VesselInventoryForOrderTypedView"));
			for(int i=0;i<(int)VesselInventoryForOrderFieldIndex.AmountOfFields;i++)
			{
				// Each VesselInventoryForOrderFieldIndex member below AmountOfFields gets its own
				// slot.
				fields[i] = EntityFieldFactory.Create((VesselInventoryForOrderFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new VesselInventorySearchProjectionTypedView.EntityFields object.
		/// </summary>
		/// <returns>A new IEntityFields2 instance.</returns>
		private static IEntityFields2 CreateVesselInventorySearchProjectionTypedViewEntityFields()
		{
			// Sized by VesselInventorySearchProjectionFieldIndex.AmountOfFields and given the map
			// registered under "VesselInventorySearchProjectionTypedView".
			IEntityFields2 fields = new EntityFields2((int)VesselInventorySearchProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VesselInventorySearchProjectionTypedView"));
			for(int i=0;i<(int)VesselInventorySearchProjectionFieldIndex.AmountOfFields;i++)
			{
				// As in every method here, the cast and the slot share i, so the collection's
				// order mirrors the enum's order.
				fields[i] = EntityFieldFactory.Create((VesselInventorySearchProjectionFieldIndex)i);
			}
			// Returns a new collection for the vessel inventory search view, allocated on this
			// call alone.
			return fields;
		}

		#endregion

	}
}
