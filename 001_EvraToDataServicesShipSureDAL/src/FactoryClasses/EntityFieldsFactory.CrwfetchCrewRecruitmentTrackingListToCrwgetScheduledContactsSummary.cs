namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>
	/// Factory class to produce empty (only filled with seed information of each field) Entityfields objects.
	/// <br/><br/>
	/// Using these factories explicitly is not necessary since all other code uses these factories implicitly, however in a few
	/// cases it is convenient that the dao developer has access to these factories to produce EntityFields objects, like dynamic
	/// lists.
	/// </summary>
	public static partial class EntityFieldsFactory
	{
		#region Class Member Declarations
		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultTypedViewEntityFields()
		{
			// The size passed here and the loop bound below both come from AmountOfFields, so the
			// container always has exactly one slot per field index. With an enum of five result
			// columns, AmountOfFields is 5 and slots 0 to 4 are filled.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultTypedView"));
			// Casting i to the enum assumes the FieldIndex members are numbered 0, 1, 2 and so on
			// without gaps, and that AmountOfFields comes after the last real field. Inserting a
			// member after AmountOfFields, or giving a member an explicit value, breaks that
			// mapping.
			for(int i = 0; i < (int)ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex.AmountOfFields; i++)
			{
				// The slot number and the enum value are the same integer. This keeps fields[i]
				// aligned with the column position the field index map expects for the rowset.
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwfetchCrewRecruitmentTrackingListByCrewIdResultFieldIndex)i);
			}
			// A new EntityFields2 instance is built on every call. Callers can change the returned
			// container without affecting later calls.
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedViewEntityFields()
		{
			// This is the same pattern as the recruitment tracking factory, keyed on the paged
			// appraisal detail projection. The count and the lookup string must refer to the same
			// typed view, or slots and field indexes disagree.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwGetAppraisalDetailListPagedProjectionTypedView"));
			// The loop bound is taken from the same enum that sizes the container, so no slot is
			// left null and no index runs past the end.
			for(int i = 0; i < (int)ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwGetAppraisalDetailListPagedProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultTypedViewEntityFields()
		{
			// The name literal has to stay in step with the appraisal-details-by-mobilisation
			// typed view registration. A mismatch in case counts as a different key.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultTypedView"));
			// The loop fills every slot from 0 up to, but not including, AmountOfFields.
			for(int i = 0; i < (int)ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwGetAppraisalDetailsByMobilisationIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultTypedViewEntityFields()
		{
			// The "Crwget" spelling, with a lower-case g, is part of the registered key and must
			// be kept exactly as written.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultTypedView"));
			// An enum with zero fields would give an empty container and the loop would not run.
			// The method would still return a valid, empty field set.
			for(int i = 0; i < (int)ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetAppraisalDueDetailsByMobilisationIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwGetAppraisalsCountByMobilisationIdResultTypedViewEntityFields()
		{
			// This count result is built the same way as the other rowsets, however few columns it
			// has.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwGetAppraisalsCountByMobilisationIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwgetApsvalidationsFromCrewIdResultTypedViewEntityFields()
		{
			// Keep the lower-case "get" and the rest of the literal unchanged; the lookup key is
			// this exact string.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwgetApsvalidationsFromCrewIdResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetApsvalidationsFromCrewIdResultTypedView"));
			// The bound and the cast both rely on this typed view's own enum. Reusing another
			// view's enum here would silently build the wrong fields.
			for(int i = 0; i < (int)ProcSsftpCrwgetApsvalidationsFromCrewIdResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetApsvalidationsFromCrewIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwGetClientUserMappingProjectionTypedViewEntityFields()
		{
			// This is the client user mapping projection. The lookup name and the enum must
			// describe the same rowset.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwGetClientUserMappingProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwGetClientUserMappingProjectionTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwGetClientUserMappingProjectionFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwGetClientUserMappingProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwGetComplianceCoverageDocumentProjectionTypedViewEntityFields()
		{
			// This is the compliance coverage document projection. The string key and FieldIndex
			// enum have to be updated together when the rowset changes.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwGetComplianceCoverageDocumentProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwGetComplianceCoverageDocumentProjectionTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwGetComplianceCoverageDocumentProjectionFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwGetComplianceCoverageDocumentProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwGetComplianceEquivalenceDocumentProjectionTypedViewEntityFields()
		{
			// The equivalence document projection is kept separate from coverage. Each has its own
			// enum, count and key.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwGetComplianceEquivalenceDocumentProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwGetComplianceEquivalenceDocumentProjectionTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwGetComplianceEquivalenceDocumentProjectionFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwGetComplianceEquivalenceDocumentProjectionFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwgetCrewApprovalTypesResultTypedViewEntityFields()
		{
			// This is the approval types result, with a lower-case "get" in both the key and the
			// enum name.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwgetCrewApprovalTypesResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetCrewApprovalTypesResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwgetCrewApprovalTypesResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetCrewApprovalTypesResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwGetCrewDetailsListForLineupResultTypedViewEntityFields()
		{
			// This is the lineup crew details result. Adding a column means extending the enum
			// before AmountOfFields so the count grows with it.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwGetCrewDetailsListForLineupResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwGetCrewDetailsListForLineupResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedViewEntityFields()
		{
			// This is the crew header details result. The loop below creates one field per enum
			// member.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwgetCrewUserVesselsLookupResultTypedViewEntityFields()
		{
			// This is the user vessels lookup result, keyed by its exact typed view name.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetCrewUserVesselsLookupResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedViewEntityFields()
		{
			// This is the critical and rejected planning details result. The long key must match
			// its registration exactly.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwgetCrmemoDetailsByServiceIdResultTypedViewEntityFields()
		{
			// The spelling "Crmemo" is part of both the enum name and the key, and must stay as
			// written.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetCrmemoDetailsByServiceIdResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedViewEntityFields()
		{
			// This is the dispensation details result. The summary variant below uses a different
			// enum and key.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwGetDispensationSummaryByPoolIdResultTypedViewEntityFields()
		{
			// This is the dispensation summary result. Its field count comes from its own
			// AmountOfFields.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwGetDispensationSummaryByPoolIdResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwGetDispensationSummaryByPoolIdResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwGetDispensationSummaryByPoolIdResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwGetDispensationSummaryByPoolIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedViewEntityFields()
		{
			// The spelling "Verfication" appears in both the enum and the key. Correcting it in
			// only one place breaks the lookup.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwGetDocumentVerficationDetailsByCplIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultTypedViewEntityFields()
		{
			// This is the engine or vessel type experience result, keyed on its exact typed view
			// name.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetEngineOrVesselTypeExperienceByCrewIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwgetExpereinceDetailsForPromotionResultTypedViewEntityFields()
		{
			// The spelling "Expereince" must match between the enum name and this literal.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwgetExpereinceDetailsForPromotionResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetExpereinceDetailsForPromotionResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwgetExpereinceDetailsForPromotionResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetExpereinceDetailsForPromotionResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwgetFormTemplateTagsResultTypedViewEntityFields()
		{
			// This is the form template tags result. It follows the same size-then-fill order as
			// the other factories.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwgetFormTemplateTagsResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetFormTemplateTagsResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwgetFormTemplateTagsResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetFormTemplateTagsResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwGetLMSCoursesResultTypedViewEntityFields()
		{
			// Keep "LMS" in capitals in this key, as written.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwGetLMSCoursesResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwGetLMSCoursesResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwGetLMSCoursesResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwGetLMSCoursesResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwGetMobilisationCheckListResultTypedViewEntityFields()
		{
			// The key uses "CheckList" with a capital L, while the template questions key below
			// uses "Checklist". Each must match its own registration.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwGetMobilisationCheckListResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwGetMobilisationCheckListResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwGetMobilisationCheckListResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwGetMobilisationCheckListResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedViewEntityFields()
		{
			// This is the checklist template questions result. Its key is distinct from the
			// mobilisation checklist key above.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetMobilisationChecklistTemplateQuestionsResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwGetMOdataQualityDetailByPoolIdResultTypedViewEntityFields()
		{
			// The mixed casing "MOdata" is part of the key and must not be normalised.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwGetMOdataQualityDetailByPoolIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultTypedViewEntityFields()
		{
			// "Motraining" is written with this casing in both the enum name and the key.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetMotrainingNeedsDetailsByPoolIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwGetMpdashboardHeaderDetailsResultTypedViewEntityFields()
		{
			// This is the dashboard header details result, keyed on its exact typed view name.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwGetMpdashboardHeaderDetailsResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwGetMpdashboardHeaderDetailsResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwGetMpdashboardHeaderDetailsResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwGetMpdashboardHeaderDetailsResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwgetNanmanagerDetailsResultTypedViewEntityFields()
		{
			// The key uses "Nanmanager" as written.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetNanmanagerDetailsResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetNanmanagerDetailsResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwgetPayscaleItemValuesResultTypedViewEntityFields()
		{
			// This is the pay scale item values result. Its count and key must refer to the same
			// rowset.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwgetPayscaleItemValuesResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetPayscaleItemValuesResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwgetPayscaleItemValuesResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetPayscaleItemValuesResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwgetPlanningDetailsForBerthResultTypedViewEntityFields()
		{
			// This is the berth planning details result. It is separate from the vessel planning
			// summary below.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetPlanningDetailsForBerthResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetPlanningDetailsForBerthResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwgetPlanningSummaryForVesselResultTypedViewEntityFields()
		{
			// This is the vessel planning summary result, built from its own field index enum.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetPlanningSummaryForVesselResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetPlanningSummaryForVesselResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultTypedViewEntityFields()
		{
			// This is the recruitment request header summary. Its enum and key change together.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetRecruitmentRequestHeaderSummaryResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwgetRecruitmentStatusCountByIdResultTypedViewEntityFields()
		{
			// This is the recruitment status count result. It is sized by its own AmountOfFields.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwgetRecruitmentStatusCountByIdResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetRecruitmentStatusCountByIdResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwgetRecruitmentStatusCountByIdResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetRecruitmentStatusCountByIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedViewEntityFields()
		{
			// This is the requirement berth result by crew id, keyed exactly as registered.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetRequirementBerthFromCrewIdResultTypedView"));
			for(int i = 0; i < (int)ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetRequirementBerthFromCrewIdResultFieldIndex)i);
			}
			return fields;
		}

		/// <summary>
		/// Creates a new IEntityFields2 instance which will have a number of fields targetted at a view / table or SP rowset 
		/// </summary>
		/// <returns>Ready to use IEntityFields2 object</returns>
		private static SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionTypedViewEntityFields()
		{
			// This is the scheduled contacts summary projection. "Projection" rather than "Result"
			// is part of both the enum name and the key.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields = new SD.LLBLGen.Pro.ORMSupportClasses.EntityFields2((int)ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionFieldIndex.AmountOfFields, null, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldIndexes("ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionTypedView"));
			// Slots are filled in enum order, so position i always holds field i of this
			// projection.
			for(int i = 0; i < (int)ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionFieldIndex.AmountOfFields; i++)
			{
				fields[i] = EntityFieldFactory.Create((ProcSsftpCrwgetScheduledContactsSummaryByPoolIdProjectionFieldIndex)i);
			}
			return fields;
		}

		#endregion

	}
}
