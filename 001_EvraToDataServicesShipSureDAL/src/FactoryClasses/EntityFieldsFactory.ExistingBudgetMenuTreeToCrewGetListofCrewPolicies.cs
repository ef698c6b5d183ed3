/*
 * Builds the field containers for a set of typed views, each being a fixed-length list of fields
 * that query results can be projected into. Every method follows the same two steps: create an
 * empty EntityFields2 sized to the view's field count, with the name-to-index map that
 * FieldInfoProviderSingleton holds for that view's name. Then fill slot i by casting i to the
 * view's field-index enum and asking EntityFieldFactory for the matching field. The methods keep
 * no state of their own; the only shared object is the field info provider instance fetched on
 * each call. The methods are private, so only code in EntityFieldsFactory can call them.
 */
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class to produce EntityFields instances.</summary>
	public static partial class EntityFieldsFactory
	{
		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateExistingBudgetMenuTreeProjectionTypedViewEntityFields()
		{
			// The first argument fixes the container at 14 slots, and the string is the key the
			// field info provider uses to find this view's field-name map. Both must agree with
			// the ExistingBudgetMenuTreeProjectionFieldIndex enum and the loop bound below, or
			// slots will be left empty or indexed past the end.
			IEntityFields2 toReturn = new EntityFields2(14, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ExistingBudgetMenuTreeProjectionTypedView"));
			// The bound repeats the capacity rather than reading it from the container, so if the
			// view gains or loses a field, both literals must change together.
			for(int i = 0; i < 14; i++)
			{
				// Casting an int to an enum does no range check in C#, so the loop alone
				// guarantees i stays within 0 to 13. For example, i = 0 asks the factory for the
				// field whose enum value is 0 and stores it in slot 0.
				toReturn[i] = EntityFieldFactory.Create((ExistingBudgetMenuTreeProjectionFieldIndex)i);
			}
			
			// A new container is built on every call and nothing is cached, so a caller that
			// changes the returned fields does not affect later callers.
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateFixedInvoiceAssumptionDataProjectionTypedViewEntityFields()
		{
			// Same pattern with 21 fields: the loop fills slots 0 to 20 from
			// FixedInvoiceAssumptionDataProjectionFieldIndex.
			IEntityFields2 toReturn = new EntityFields2(21, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("FixedInvoiceAssumptionDataProjectionTypedView"));
			for(int i = 0; i < 21; i++)
			{
				// The slot position equals the enum value, so the nth field in the container is
				// the field whose enum value is n.
				toReturn[i] = EntityFieldFactory.Create((FixedInvoiceAssumptionDataProjectionFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateGetBudgetedCrewComplementListForVesselResultTypedViewEntityFields()
		{
			// 14 fields for the budgeted crew complement result, mapped one to one onto
			// GetBudgetedCrewComplementListForVesselResultFieldIndex values 0 to 13.
			IEntityFields2 toReturn = new EntityFields2(14, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetBudgetedCrewComplementListForVesselResultTypedView"));
			for(int i = 0; i < 14; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((GetBudgetedCrewComplementListForVesselResultFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateGetBudgetSummaryForOperationChartWithHierarchyResultTypedViewEntityFields()
		{
			// 18 slots. The capacity, the loop bound and the enum's range have to move together
			// whenever this view's columns change.
			IEntityFields2 toReturn = new EntityFields2(18, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetBudgetSummaryForOperationChartWithHierarchyResultTypedView"));
			for(int i = 0; i < 18; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((GetBudgetSummaryForOperationChartWithHierarchyResultFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateGetCrewWagesAssumptionDataPagedResultTypedViewEntityFields()
		{
			// 26 fields, filled in enum order from
			// GetCrewWagesAssumptionDataPagedResultFieldIndex.
			IEntityFields2 toReturn = new EntityFields2(26, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetCrewWagesAssumptionDataPagedResultTypedView"));
			for(int i = 0; i < 26; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((GetCrewWagesAssumptionDataPagedResultFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateGetCrewWagesPagedResultTypedViewEntityFields()
		{
			// 29 fields. This container is separate from the assumption-data container above, even
			// though the two view names are similar.
			IEntityFields2 toReturn = new EntityFields2(29, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetCrewWagesPagedResultTypedView"));
			for(int i = 0; i < 29; i++)
			{
				// Each iteration stores the field for enum value i, so after the loop all 29
				// slots, 0 through 28, are set.
				toReturn[i] = EntityFieldFactory.Create((GetCrewWagesPagedResultFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateGetOperationalBudgetDetailsPagedTypedViewEntityFields()
		{
			// 11 fields for GetOperationalBudgetDetailsPagedTypedView. The loop runs i = 0 to 10.
			IEntityFields2 toReturn = new EntityFields2(11, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("GetOperationalBudgetDetailsPagedTypedView"));
			for(int i = 0; i < 11; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((GetOperationalBudgetDetailsPagedFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreatePostedBudgetCostDetailsProjectionTypedViewEntityFields()
		{
			// 21 fields, the same count as the fixed invoice view. Each view has its own name-map
			// lookup and its own enum, though.
			IEntityFields2 toReturn = new EntityFields2(21, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PostedBudgetCostDetailsProjectionTypedView"));
			for(int i = 0; i < 21; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((PostedBudgetCostDetailsProjectionFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreatePreviousBudgetListForCopyResultTypedViewEntityFields()
		{
			// 16 fields, indexed by PreviousBudgetListForCopyResultFieldIndex.
			IEntityFields2 toReturn = new EntityFields2(16, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("PreviousBudgetListForCopyResultTypedView"));
			for(int i = 0; i < 16; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((PreviousBudgetListForCopyResultFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateProcBudgetCopyBudgetFromNewOpportunityResultTypedViewEntityFields()
		{
			// 16 fields as well. The string key and the enum type are the only parts that differ
			// from the previous method.
			IEntityFields2 toReturn = new EntityFields2(16, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcBudgetCopyBudgetFromNewOpportunityResultTypedView"));
			for(int i = 0; i < 16; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcBudgetCopyBudgetFromNewOpportunityResultFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateProcBudgetCopyPostedBudgetResultTypedViewEntityFields()
		{
			// 20 slots, filled from ProcBudgetCopyPostedBudgetResultFieldIndex values 0 to 19.
			IEntityFields2 toReturn = new EntityFields2(20, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcBudgetCopyPostedBudgetResultTypedView"));
			for(int i = 0; i < 20; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcBudgetCopyPostedBudgetResultFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedViewEntityFields()
		{
			// 15 fields. The name string is passed exactly as written to the field info provider.
			IEntityFields2 toReturn = new EntityFields2(15, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcBudgetGetBudgetOrOperationalChartHierarchyResultTypedView"));
			for(int i = 0; i < 15; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcBudgetGetBudgetOrOperationalChartHierarchyResultFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateProcBudgetGetBudgetSummaryByOperationalChartResultTypedViewEntityFields()
		{
			// 18 fields, filled in the same order as the view's field-index enum.
			IEntityFields2 toReturn = new EntityFields2(18, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcBudgetGetBudgetSummaryByOperationalChartResultTypedView"));
			for(int i = 0; i < 18; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcBudgetGetBudgetSummaryByOperationalChartResultFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateProcBudgetGetListOfBudgetForCopyResultTypedViewEntityFields()
		{
			// 25 slots for the list of budgets offered for copy. The loop stops at i = 24.
			IEntityFields2 toReturn = new EntityFields2(25, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcBudgetGetListOfBudgetForCopyResultTypedView"));
			for(int i = 0; i < 25; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcBudgetGetListOfBudgetForCopyResultFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateProcBudgetGetOperationalChartAccountsByAccIdresultTypedViewEntityFields()
		{
			// Only 7 fields, so the loop sets slots 0 to 6. Note that this view's name and enum
			// both spell "AccIdresult" in this form.
			IEntityFields2 toReturn = new EntityFields2(7, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcBudgetGetOperationalChartAccountsByAccIdresultTypedView"));
			for(int i = 0; i < 7; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcBudgetGetOperationalChartAccountsByAccIdresultFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateProcBudgetGetOperationalChartHierarchyResultTypedViewEntityFields()
		{
			// 25 fields from ProcBudgetGetOperationalChartHierarchyResultFieldIndex. This is a
			// separate view from the 15-field budget-or-operational hierarchy above.
			IEntityFields2 toReturn = new EntityFields2(25, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcBudgetGetOperationalChartHierarchyResultTypedView"));
			for(int i = 0; i < 25; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcBudgetGetOperationalChartHierarchyResultFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateProcSsftpBudGetOperationalChartHierarchyResultTypedViewEntityFields()
		{
			// 10 fields, indexed 0 to 9 by
			// ProcSsftpBudGetOperationalChartHierarchyResultFieldIndex.
			IEntityFields2 toReturn = new EntityFields2(10, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpBudGetOperationalChartHierarchyResultTypedView"));
			for(int i = 0; i < 10; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpBudGetOperationalChartHierarchyResultFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateSaveCbaCostElementMappingResultTypedViewEntityFields()
		{
			// A single-field view: the loop body runs once, with i = 0, and the returned container
			// holds exactly one field.
			IEntityFields2 toReturn = new EntityFields2(1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("SaveCbaCostElementMappingResultTypedView"));
			for(int i = 0; i < 1; i++)
			{
				// With a capacity of 1, this cast only ever sees the value 0.
				toReturn[i] = EntityFieldFactory.Create((SaveCbaCostElementMappingResultFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateTechnicalCostListForBudgetOperationalCostProjectionTypedViewEntityFields()
		{
			// 24 fields for the operational-cost variant of the technical cost list. The plain
			// variant below has 15 fields.
			IEntityFields2 toReturn = new EntityFields2(24, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("TechnicalCostListForBudgetOperationalCostProjectionTypedView"));
			for(int i = 0; i < 24; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((TechnicalCostListForBudgetOperationalCostProjectionFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateTechnicalCostListForBudgetProjectionTypedViewEntityFields()
		{
			// 15 fields, with a different key and enum from the operational-cost variant above.
			IEntityFields2 toReturn = new EntityFields2(15, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("TechnicalCostListForBudgetProjectionTypedView"));
			for(int i = 0; i < 15; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((TechnicalCostListForBudgetProjectionFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateCatalogueDetailsPagedProjectionTypedViewEntityFields()
		{
			// 25 fields for the paged catalogue details. The loop fills slots 0 to 24 in enum
			// order.
			IEntityFields2 toReturn = new EntityFields2(25, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CatalogueDetailsPagedProjectionTypedView"));
			for(int i = 0; i < 25; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CatalogueDetailsPagedProjectionFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateCatalogueIdsFromComponentIdsProjectionTypedViewEntityFields()
		{
			// Another one-field view: one pass of the loop, one slot filled.
			IEntityFields2 toReturn = new EntityFields2(1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CatalogueIdsFromComponentIdsProjectionTypedView"));
			for(int i = 0; i < 1; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CatalogueIdsFromComponentIdsProjectionFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateCatalogueIdsProjectionTypedViewEntityFields()
		{
			// 8 fields, set from CatalogueIdsProjectionFieldIndex values 0 to 7.
			IEntityFields2 toReturn = new EntityFields2(8, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CatalogueIdsProjectionTypedView"));
			for(int i = 0; i < 8; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CatalogueIdsProjectionFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateCatalogueSectionProjectionTypedViewEntityFields()
		{
			// 6 fields for the catalogue section projection.
			IEntityFields2 toReturn = new EntityFields2(6, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CatalogueSectionProjectionTypedView"));
			for(int i = 0; i < 6; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CatalogueSectionProjectionFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedViewEntityFields()
		{
			// 17 fields. The key spells "Entpurch" here, but the section view below spells it
			// "EntPurch". Each string is used exactly as written, so neither should be changed to
			// match the other.
			IEntityFields2 toReturn = new EntityFields2(17, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultTypedView"));
			for(int i = 0; i < 17; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpEntpurchGetEntityCatalogueItemsDetailPagedResultFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateProcSsftpEntPurchGetEntityCatalogueSectionResultTypedViewEntityFields()
		{
			// 6 fields, the same count as CatalogueSectionProjectionTypedView, but looked up under
			// its own name and enum.
			IEntityFields2 toReturn = new EntityFields2(6, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpEntPurchGetEntityCatalogueSectionResultTypedView"));
			for(int i = 0; i < 6; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpEntPurchGetEntityCatalogueSectionResultFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateProcSsftpGetCatalogueItemsDetailPagedResultTypedViewEntityFields()
		{
			// One field only, although the name suggests a paged detail result. The loop runs once
			// with i = 0.
			IEntityFields2 toReturn = new EntityFields2(1, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpGetCatalogueItemsDetailPagedResultTypedView"));
			for(int i = 0; i < 1; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ProcSsftpGetCatalogueItemsDetailPagedResultFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateValidateCatalogueProjectionTypedViewEntityFields()
		{
			// 18 fields, filled from ValidateCatalogueProjectionFieldIndex.
			IEntityFields2 toReturn = new EntityFields2(18, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ValidateCatalogueProjectionTypedView"));
			for(int i = 0; i < 18; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((ValidateCatalogueProjectionFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateCompanyMasterSearchProjectionTypedViewEntityFields()
		{
			// 21 fields for the company master search projection, indexed 0 to 20.
			IEntityFields2 toReturn = new EntityFields2(21, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CompanyMasterSearchProjectionTypedView"));
			for(int i = 0; i < 21; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CompanyMasterSearchProjectionFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateAllotmentDetailsByCrewIdProjectionTypedViewEntityFields()
		{
			// 26 fields for allotment details looked up by crew. The loop bound must keep matching
			// the capacity.
			IEntityFields2 toReturn = new EntityFields2(26, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("AllotmentDetailsByCrewIdProjectionTypedView"));
			for(int i = 0; i < 26; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((AllotmentDetailsByCrewIdProjectionFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateCrewAllotmentDetailsByIdProjectionTypedViewEntityFields()
		{
			// 30 fields, filled in enum order from CrewAllotmentDetailsByIdProjectionFieldIndex.
			IEntityFields2 toReturn = new EntityFields2(30, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewAllotmentDetailsByIdProjectionTypedView"));
			for(int i = 0; i < 30; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CrewAllotmentDetailsByIdProjectionFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateCrewAllowanceDetailsProjectionTypedViewEntityFields()
		{
			// 18 fields for crew allowance details.
			IEntityFields2 toReturn = new EntityFields2(18, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewAllowanceDetailsProjectionTypedView"));
			for(int i = 0; i < 18; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CrewAllowanceDetailsProjectionFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateCrewCentralisedRequestsProjectionTypedViewEntityFields()
		{
			// 38 slots, filled from CrewCentralisedRequestsProjectionFieldIndex values 0 to 37.
			IEntityFields2 toReturn = new EntityFields2(38, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewCentralisedRequestsProjectionTypedView"));
			for(int i = 0; i < 38; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CrewCentralisedRequestsProjectionFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateCrewContractDetailsProjectionTypedViewEntityFields()
		{
			// 6 fields for crew contract details. The loop runs i = 0 to 5.
			IEntityFields2 toReturn = new EntityFields2(6, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewContractDetailsProjectionTypedView"));
			for(int i = 0; i < 6; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CrewContractDetailsProjectionFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateCrewExperienceMatrixByVesselResultTypedViewEntityFields()
		{
			// 50 fields, the widest view here. Slots 0 to 49 each receive the field for the same
			// enum value.
			IEntityFields2 toReturn = new EntityFields2(50, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewExperienceMatrixByVesselResultTypedView"));
			for(int i = 0; i < 50; i++)
			{
				// Because the cast is unchecked, an enum with fewer than 50 members would still
				// compile. The loop bound is what keeps the values inside the enum.
				toReturn[i] = EntityFieldFactory.Create((CrewExperienceMatrixByVesselResultFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateCrewGetCrewPoliciesDetailsResultTypedViewEntityFields()
		{
			// 17 fields for crew policy details.
			IEntityFields2 toReturn = new EntityFields2(17, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewGetCrewPoliciesDetailsResultTypedView"));
			for(int i = 0; i < 17; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CrewGetCrewPoliciesDetailsResultFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateCrewGetCrewPoliciesSummaryResultTypedViewEntityFields()
		{
			// 16 fields for the crew policy summary, one fewer than the details view above. Each
			// view has its own enum.
			IEntityFields2 toReturn = new EntityFields2(16, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewGetCrewPoliciesSummaryResultTypedView"));
			for(int i = 0; i < 16; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CrewGetCrewPoliciesSummaryResultFieldIndex)i);
			}
			
			return toReturn;
		}

		/// <summary>Creates a new EntityFields object for the typed view.</summary>
		private static IEntityFields2 CreateCrewGetListofCrewPoliciesResultTypedViewEntityFields()
		{
			// 18 fields for the crew policy list. The name string is used as written, including
			// its lowercase "of".
			IEntityFields2 toReturn = new EntityFields2(18, null, FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("CrewGetListofCrewPoliciesResultTypedView"));
			for(int i = 0; i < 18; i++)
			{
				toReturn[i] = EntityFieldFactory.Create((CrewGetListofCrewPoliciesResultFieldIndex)i);
			}
			
			// The caller receives a fully populated 18-slot container that is independent of any
			// earlier call.
			return toReturn;
		}
	}
}
