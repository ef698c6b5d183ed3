using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Class which is used to obtain the static IEntityFields2 implementing objects</summary>
	public static partial class EntityFieldsFactory
	{
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateVesselOrderSearchProjectionTypedViewEntityFields()
		{
			// The count from the enum's AmountOfFields member sizes the field set, and the same
			// count bounds the loop below. The string key must match the name under which
			// FieldInfoProviderSingleton registered this view, character for character, or the
			// index lookup cannot find it. If the enum gains a member without the registration
			// being redone, the size and the index map disagree.
			IEntityFields2 toReturn = new EntityFields2((int)VesselOrderSearchProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VesselOrderSearchProjectionTypedView"));
			// The loop casts each integer back to the enum, so it needs the enum values to run 0,
			// 1, 2 and so on up to AmountOfFields minus one, with no gaps. For example, with 5
			// fields, indexes 0 to 4 are created and AmountOfFields itself (5) never is. A
			// hand-assigned value that skips a number would leave a slot unfilled or point past
			// the end.
			for(int i=0;i<(int)VesselOrderSearchProjectionFieldIndex.AmountOfFields;i++)
			{
				// Each slot is filled at the position equal to its enum value, so field order in
				// the result set matches the enum order. Reordering the enum reorders the columns.
				toReturn[i]=EntityFieldFactory.Create((VesselOrderSearchProjectionFieldIndex)i);
			}
			// Every slot from 0 to AmountOfFields minus one is filled before the field set is
			// returned. A view whose AmountOfFields is 0 would get an empty field set, because the
			// loop body never runs.
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateVesselOrdersProjectionTypedViewEntityFields()
		{
			// This uses the same pattern as the other views: the enum count sizes the field set,
			// and the string key must match the registered view name exactly.
			IEntityFields2 toReturn = new EntityFields2((int)VesselOrdersProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VesselOrdersProjectionTypedView"));
			for(int i=0;i<(int)VesselOrdersProjectionFieldIndex.AmountOfFields;i++)
			{
				// Slot i gets the field whose enum value is i. This depends on the enum values
				// being contiguous from zero.
				toReturn[i]=EntityFieldFactory.Create((VesselOrdersProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateWorkBasketStatisticProjectionTypedViewEntityFields()
		{
			// The key string is given as a literal and the compiler does not check it against the
			// method or enum name. A rename must change all three together.
			IEntityFields2 toReturn = new EntityFields2((int)WorkBasketStatisticProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("WorkBasketStatisticProjectionTypedView"));
			for(int i=0;i<(int)WorkBasketStatisticProjectionFieldIndex.AmountOfFields;i++)
			{
				// This fills the fields in enum order. A gap in the enum values would break the
				// cast-to-slot mapping.
				toReturn[i]=EntityFieldFactory.Create((WorkBasketStatisticProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateWorkOrderHistoryProjectionTypedViewEntityFields()
		{
			// The size and the key both come from WorkOrderHistoryProjection. Mixing them with the
			// separate search-projection enum below would mismatch the field count.
			IEntityFields2 toReturn = new EntityFields2((int)WorkOrderHistoryProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("WorkOrderHistoryProjectionTypedView"));
			for(int i=0;i<(int)WorkOrderHistoryProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((WorkOrderHistoryProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateWorkOrderHistorySearchProjectionTypedViewEntityFields()
		{
			// This is a separate view from WorkOrderHistoryProjection, with its own enum and its
			// own registered key. The two must not share a count.
			IEntityFields2 toReturn = new EntityFields2((int)WorkOrderHistorySearchProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("WorkOrderHistorySearchProjectionTypedView"));
			for(int i=0;i<(int)WorkOrderHistorySearchProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((WorkOrderHistorySearchProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreatePPMBuilderComponentExplorerSearchResultTypedViewEntityFields()
		{
			// This view's key ends in Result rather than Projection, and it must be written
			// exactly as it was registered.
			IEntityFields2 toReturn = new EntityFields2((int)PPMBuilderComponentExplorerSearchResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PPMBuilderComponentExplorerSearchResultTypedView"));
			for(int i=0;i<(int)PPMBuilderComponentExplorerSearchResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((PPMBuilderComponentExplorerSearchResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreatePPMBuilderCopyFromVesselProjectionTypedViewEntityFields()
		{
			// The size is taken from the PPMBuilderCopyFromVesselProjection enum. The longer
			// ToAnotherVessel view below has its own separate count.
			IEntityFields2 toReturn = new EntityFields2((int)PPMBuilderCopyFromVesselProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PPMBuilderCopyFromVesselProjectionTypedView"));
			for(int i=0;i<(int)PPMBuilderCopyFromVesselProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((PPMBuilderCopyFromVesselProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreatePPMBuilderCopyFromVesselToAnotherVesselProjectionTypedViewEntityFields()
		{
			// The key string is long and close to the one in the previous method, so a typo here
			// would silently look up the wrong view or none at all.
			IEntityFields2 toReturn = new EntityFields2((int)PPMBuilderCopyFromVesselToAnotherVesselProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PPMBuilderCopyFromVesselToAnotherVesselProjectionTypedView"));
			for(int i=0;i<(int)PPMBuilderCopyFromVesselToAnotherVesselProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((PPMBuilderCopyFromVesselToAnotherVesselProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreatePPMBuilderPMSComponentDetailProjectionTypedViewEntityFields()
		{
			// The count, the cast and the key all refer to PPMBuilderPMSComponentDetailProjection.
			// They must stay in step.
			IEntityFields2 toReturn = new EntityFields2((int)PPMBuilderPMSComponentDetailProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PPMBuilderPMSComponentDetailProjectionTypedView"));
			for(int i=0;i<(int)PPMBuilderPMSComponentDetailProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((PPMBuilderPMSComponentDetailProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreatePPMBuilderSpareExplorerCopySparesProjectionTypedViewEntityFields()
		{
			// The CopySpares and Search spare-explorer views are built from two different enums.
			// Their counts must not be swapped.
			IEntityFields2 toReturn = new EntityFields2((int)PPMBuilderSpareExplorerCopySparesProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PPMBuilderSpareExplorerCopySparesProjectionTypedView"));
			for(int i=0;i<(int)PPMBuilderSpareExplorerCopySparesProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((PPMBuilderSpareExplorerCopySparesProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreatePPMBuilderSpareExplorerSearchProjectionTypedViewEntityFields()
		{
			// The enum count here also serves as the loop bound, so this view gets exactly as many
			// fields as the enum declares before AmountOfFields.
			IEntityFields2 toReturn = new EntityFields2((int)PPMBuilderSpareExplorerSearchProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PPMBuilderSpareExplorerSearchProjectionTypedView"));
			for(int i=0;i<(int)PPMBuilderSpareExplorerSearchProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((PPMBuilderSpareExplorerSearchProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreatePPMBuilderSpareMaintainerFindSparesProjectionTypedViewEntityFields()
		{
			// The same pattern applies here: the field set size comes from the enum, and the
			// indexes come from the registration under this exact key.
			IEntityFields2 toReturn = new EntityFields2((int)PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PPMBuilderSpareMaintainerFindSparesProjectionTypedView"));
			for(int i=0;i<(int)PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((PPMBuilderSpareMaintainerFindSparesProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateProcSsftpPmsGetRejectedReportWorkDoneListResultTypedViewEntityFields()
		{
			// This key keeps the ProcSsftp prefix and the Result suffix as registered. The enum
			// name must carry the same stem.
			IEntityFields2 toReturn = new EntityFields2((int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPmsGetRejectedReportWorkDoneListResultTypedView"));
			for(int i=0;i<(int)ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex.AmountOfFields;i++)
			{
				// The cast relies on the enum numbering having no gaps up to AmountOfFields.
				toReturn[i]=EntityFieldFactory.Create((ProcSsftpPmsGetRejectedReportWorkDoneListResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateProcSsftpSearchGenericInventoryResultTypedViewEntityFields()
		{
			// The inventory search result view is built with the same sizing rule. The count and
			// the key must describe the same view.
			IEntityFields2 toReturn = new EntityFields2((int)ProcSsftpSearchGenericInventoryResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpSearchGenericInventoryResultTypedView"));
			for(int i=0;i<(int)ProcSsftpSearchGenericInventoryResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((ProcSsftpSearchGenericInventoryResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateSearchGenericComponentProjectionTypedViewEntityFields()
		{
			// The SearchGenericComponent and SearchGenericJob views below have separate enums and
			// separate keys.
			IEntityFields2 toReturn = new EntityFields2((int)SearchGenericComponentProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("SearchGenericComponentProjectionTypedView"));
			for(int i=0;i<(int)SearchGenericComponentProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((SearchGenericComponentProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateSearchGenericJobProjectionTypedViewEntityFields()
		{
			// A mismatch between this enum's count and the registered index map would surface when
			// the fields are used by name.
			IEntityFields2 toReturn = new EntityFields2((int)SearchGenericJobProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("SearchGenericJobProjectionTypedView"));
			for(int i=0;i<(int)SearchGenericJobProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((SearchGenericJobProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateSearchMappedReportFormLibraryProjectionTypedViewEntityFields()
		{
			// The mapped and unmapped report-form library views are distinct. Each uses its own
			// enum and its own key.
			IEntityFields2 toReturn = new EntityFields2((int)SearchMappedReportFormLibraryProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("SearchMappedReportFormLibraryProjectionTypedView"));
			for(int i=0;i<(int)SearchMappedReportFormLibraryProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((SearchMappedReportFormLibraryProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateSearchReportFormLibraryProjectionTypedViewEntityFields()
		{
			// Field positions follow the enum values of
			// SearchReportFormLibraryProjectionFieldIndex, starting at zero.
			IEntityFields2 toReturn = new EntityFields2((int)SearchReportFormLibraryProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("SearchReportFormLibraryProjectionTypedView"));
			for(int i=0;i<(int)SearchReportFormLibraryProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((SearchReportFormLibraryProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateVesselDetailListForMappingProjectionTypedViewEntityFields()
		{
			// The size, the loop bound and the cast all use
			// VesselDetailListForMappingProjectionFieldIndex.
			IEntityFields2 toReturn = new EntityFields2((int)VesselDetailListForMappingProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("VesselDetailListForMappingProjectionTypedView"));
			for(int i=0;i<(int)VesselDetailListForMappingProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((VesselDetailListForMappingProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreatePortPlanningOverviewSearchProjectionTypedViewEntityFields()
		{
			// The key must equal the registered name of the port planning overview view.
			IEntityFields2 toReturn = new EntityFields2((int)PortPlanningOverviewSearchProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PortPlanningOverviewSearchProjectionTypedView"));
			for(int i=0;i<(int)PortPlanningOverviewSearchProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((PortPlanningOverviewSearchProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateEntCatalogueDetailsPagedProjectionTypedViewEntityFields()
		{
			// The paged catalogue view uses the same sizing. The paging behaviour does not affect
			// how the fields are built.
			IEntityFields2 toReturn = new EntityFields2((int)EntCatalogueDetailsPagedProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("EntCatalogueDetailsPagedProjectionTypedView"));
			for(int i=0;i<(int)EntCatalogueDetailsPagedProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((EntCatalogueDetailsPagedProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateEntpurchSearchEntityComparatorInvoicesPagedResultTypedViewEntityFields()
		{
			// The casing "Entpurch" in this key must match the registration exactly, because the
			// lookup is by string.
			IEntityFields2 toReturn = new EntityFields2((int)EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("EntpurchSearchEntityComparatorInvoicesPagedResultTypedView"));
			for(int i=0;i<(int)EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((EntpurchSearchEntityComparatorInvoicesPagedResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateGetEntitySparePartForRequisitionResultTypedViewEntityFields()
		{
			// The spare-part-for-requisition result uses its own enum for both the size and the
			// indexes.
			IEntityFields2 toReturn = new EntityFields2((int)GetEntitySparePartForRequisitionResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetEntitySparePartForRequisitionResultTypedView"));
			for(int i=0;i<(int)GetEntitySparePartForRequisitionResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((GetEntitySparePartForRequisitionResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateGetPartsByVesselComponentResultTypedViewEntityFields()
		{
			// Slots are filled from 0 up to AmountOfFields minus one of
			// GetPartsByVesselComponentResultFieldIndex.
			IEntityFields2 toReturn = new EntityFields2((int)GetPartsByVesselComponentResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetPartsByVesselComponentResultTypedView"));
			for(int i=0;i<(int)GetPartsByVesselComponentResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((GetPartsByVesselComponentResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateGetSupReconciliationInvoicesResultTypedViewEntityFields()
		{
			// The reconciliation invoices view follows the same rule: the count and the key come
			// from the same view.
			IEntityFields2 toReturn = new EntityFields2((int)GetSupReconciliationInvoicesResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetSupReconciliationInvoicesResultTypedView"));
			for(int i=0;i<(int)GetSupReconciliationInvoicesResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((GetSupReconciliationInvoicesResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateProcEntPurchGetCategoryHierarchyResultTypedViewEntityFields()
		{
			// Here "EntPurch" is written with a capital P, unlike "Entpurch" elsewhere. The key
			// must keep the casing used at registration.
			IEntityFields2 toReturn = new EntityFields2((int)ProcEntPurchGetCategoryHierarchyResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcEntPurchGetCategoryHierarchyResultTypedView"));
			for(int i=0;i<(int)ProcEntPurchGetCategoryHierarchyResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((ProcEntPurchGetCategoryHierarchyResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateProcPurchGetLeavingMgmtDashboardDataPagedResultTypedViewEntityFields()
		{
			// The string key must match the registered name of the paged dashboard view exactly.
			IEntityFields2 toReturn = new EntityFields2((int)ProcPurchGetLeavingMgmtDashboardDataPagedResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcPurchGetLeavingMgmtDashboardDataPagedResultTypedView"));
			for(int i=0;i<(int)ProcPurchGetLeavingMgmtDashboardDataPagedResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((ProcPurchGetLeavingMgmtDashboardDataPagedResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateProcSsftpB2BOutstandingInvoiceListPagedResultTypedViewEntityFields()
		{
			// The outstanding-invoice paged view gets its field count from its own enum.
			IEntityFields2 toReturn = new EntityFields2((int)ProcSsftpB2BOutstandingInvoiceListPagedResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpB2BOutstandingInvoiceListPagedResultTypedView"));
			for(int i=0;i<(int)ProcSsftpB2BOutstandingInvoiceListPagedResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((ProcSsftpB2BOutstandingInvoiceListPagedResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateProcSsftpEntpurchGetEntityOverviewByMenuItemResultTypedViewEntityFields()
		{
			// The "Entpurch" casing is repeated from the registered name and must not be
			// normalised.
			IEntityFields2 toReturn = new EntityFields2((int)ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpEntpurchGetEntityOverviewByMenuItemResultTypedView"));
			for(int i=0;i<(int)ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((ProcSsftpEntpurchGetEntityOverviewByMenuItemResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateProcSsftpEntpurchSearchEntityInvoicesResultTypedViewEntityFields()
		{
			// The entity invoices search result is sized and indexed by its own enum.
			IEntityFields2 toReturn = new EntityFields2((int)ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpEntpurchSearchEntityInvoicesResultTypedView"));
			for(int i=0;i<(int)ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((ProcSsftpEntpurchSearchEntityInvoicesResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateProcSsftpPurchGetMaterialPlanningSparesProjectionTypedViewEntityFields()
		{
			// This key ends in Projection, not Result, and it must match as registered.
			IEntityFields2 toReturn = new EntityFields2((int)ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPurchGetMaterialPlanningSparesProjectionTypedView"));
			for(int i=0;i<(int)ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((ProcSsftpPurchGetMaterialPlanningSparesProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateProcSsftpPurchGetPaidInvoicesColFiltersResultTypedViewEntityFields()
		{
			// The column-filter view and the paid-invoices view below are separate. Each has its
			// own count.
			IEntityFields2 toReturn = new EntityFields2((int)ProcSsftpPurchGetPaidInvoicesColFiltersResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPurchGetPaidInvoicesColFiltersResultTypedView"));
			for(int i=0;i<(int)ProcSsftpPurchGetPaidInvoicesColFiltersResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((ProcSsftpPurchGetPaidInvoicesColFiltersResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateProcSsftpPurchGetPaidInvoicesResultTypedViewEntityFields()
		{
			// The fields are filled in the order of ProcSsftpPurchGetPaidInvoicesResultFieldIndex.
			IEntityFields2 toReturn = new EntityFields2((int)ProcSsftpPurchGetPaidInvoicesResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPurchGetPaidInvoicesResultTypedView"));
			for(int i=0;i<(int)ProcSsftpPurchGetPaidInvoicesResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((ProcSsftpPurchGetPaidInvoicesResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateProcSsftpPurchGetReturnBasketItemsResultTypedViewEntityFields()
		{
			// The return basket items view relies on the same rule of contiguous enum values.
			IEntityFields2 toReturn = new EntityFields2((int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpPurchGetReturnBasketItemsResultTypedView"));
			for(int i=0;i<(int)ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((ProcSsftpPurchGetReturnBasketItemsResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateSearchEntityComponentHierarchyResultTypedViewEntityFields()
		{
			// The component hierarchy result uses its own enum and its own registered key.
			IEntityFields2 toReturn = new EntityFields2((int)SearchEntityComponentHierarchyResultFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("SearchEntityComponentHierarchyResultTypedView"));
			for(int i=0;i<(int)SearchEntityComponentHierarchyResultFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((SearchEntityComponentHierarchyResultFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateSearchEntityPurchaseOrdersProjectionTypedViewEntityFields()
		{
			// SearchEntityPurchaseOrdersProjection and SearchPurchaseOrdersProjection are
			// different views. Their enums must not be interchanged.
			IEntityFields2 toReturn = new EntityFields2((int)SearchEntityPurchaseOrdersProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("SearchEntityPurchaseOrdersProjectionTypedView"));
			for(int i=0;i<(int)SearchEntityPurchaseOrdersProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((SearchEntityPurchaseOrdersProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateSearchPurchaseOrdersProjectionTypedViewEntityFields()
		{
			// The size comes from SearchPurchaseOrdersProjectionFieldIndex, not from the entity
			// variant above.
			IEntityFields2 toReturn = new EntityFields2((int)SearchPurchaseOrdersProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("SearchPurchaseOrdersProjectionTypedView"));
			for(int i=0;i<(int)SearchPurchaseOrdersProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((SearchPurchaseOrdersProjectionFieldIndex)i);
			}
			return toReturn;
		}
		/// <summary>Creates a new IEntityFields2 object for the typed view</summary>
		/// <returns>the requested IEntityFields2 object</returns>
		private static IEntityFields2 CreateMemoDetailsProjectionTypedViewEntityFields()
		{
			// The memo details view uses the same pattern, and its key must match the registered
			// name exactly.
			IEntityFields2 toReturn = new EntityFields2((int)MemoDetailsProjectionFieldIndex.AmountOfFields, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("MemoDetailsProjectionTypedView"));
			for(int i=0;i<(int)MemoDetailsProjectionFieldIndex.AmountOfFields;i++)
			{
				toReturn[i]=EntityFieldFactory.Create((MemoDetailsProjectionFieldIndex)i);
			}
			return toReturn;
		}
	}
}
