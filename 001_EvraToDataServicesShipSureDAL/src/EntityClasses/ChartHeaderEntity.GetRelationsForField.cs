/*
 * Maps ChartHeader relations to the work the LLBLGen Pro runtime asks of an entity: breaking the
 * link to a related AccountMaster when its foreign-key field changes, attaching entities fetched
 * through a prefetch path, and building the relation collection for a field name. The three
 * switches cover the same relations: fourteen collection-valued relations and fifty single
 * AccountMaster references, each held by its own FK field. GetRelationsForFieldOfType and the
 * static GetRelationsForField share one lookup, so instance and static callers get the same
 * relation for a name. Unlisted FK indexes go to the base class, unlisted property names go to
 * OnSetRelatedEntityProperty, and unlisted field names yield an empty RelationCollection.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'ChartHeader'.<br/><br/></summary>
	public partial class ChartHeaderEntity : CommonEntityBase
	{
		/// <summary> Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">The FK field index which has been set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The int index is cast to ChartHeaderFieldIndex, so each case label is an enum
			// member. An index that matches none of the fifty FK members listed, such as a plain
			// data column, reaches the default branch.
			switch((ChartHeaderFieldIndex)fieldIndex)
			{
				// Every case passes the same arguments, (true, false), to its DesetupSync method;
				// only the method chosen differs. Supporting a new FK field here means adding one
				// case that names its matching DesetupSync method.
				case ChartHeaderFieldIndex.ChhAccAccruedCharges:
					DesetupSyncAccAccruedCharges(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccAccruedVoyExp:
					DesetupSyncAccAccruedVoyExp(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccAccruedWages:
					DesetupSyncAccAccruedWages(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccAgentAccruals:
					DesetupSyncAccAgentAccruals(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccAgents:
					DesetupSyncAccAgents(true, false);
					break;
				// Field and method names do not always share spelling: ChhAccagentsuspense goes to
				// DesetupSyncAccagentssuspense, with a double s, matching the Accagentssuspense
				// property used in the other two switches.
				case ChartHeaderFieldIndex.ChhAccagentsuspense:
					DesetupSyncAccagentssuspense(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccBunkerInvent:
					DesetupSyncAccBunkerInvent(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccBunkerUsage:
					DesetupSyncAccBunkerUsage(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAcccashaccrual:
					DesetupSyncAcccashaccrual(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccCharges:
					DesetupSyncAccCharges(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccClearCob:
					DesetupSyncAccClearCob(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccClientRecharge:
					DesetupSyncAccClientRecharge(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccCreditors:
					DesetupSyncAccCreditors(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAcccrwintermediary:
					DesetupSyncAcccrwintermediary(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAcccrwtaccrual:
					DesetupSyncAcccrwtaccrual(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAcccrwwaccrual:
					DesetupSyncAcccrwwaccrual(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccDebtorControl:
					DesetupSyncAccDebtorControl(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccDebtors:
					DesetupSyncAccDebtors(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccdisbaccrual:
					DesetupSyncAccdisbaccrual(true, false);
					break;
				// The early-discount field is handled by DesetupSyncAccountMasterEarlyDiscount,
				// whose name does not follow the Acc-plus-field pattern; its property is
				// AccountMasterEarlyDiscount in the other switches.
				case ChartHeaderFieldIndex.ChhAccEarlyDiscount:
					DesetupSyncAccountMasterEarlyDiscount(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccEntitySuspense:
					DesetupSyncAccEntitySuspense(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccExchDiff:
					DesetupSyncAccExchDiff(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccFreight:
					DesetupSyncAccFreight(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccGroupCrcontrol:
					DesetupSyncAccGroupCrcontrol(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccGroupDrcontrol:
					DesetupSyncAccGroupDrcontrol(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccGroupRecharge:
					DesetupSyncAccGroupRecharge(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccInterCmpBnkAcc:
					DesetupSyncAccInterCmpBnkAcc(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccInvAccr:
					DesetupSyncAccInvAccr(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccluboilinventory:
					DesetupSyncAccluboilinventory(true, false);
					break;
				// Both non-approved fields map to methods with longer names: ChhAccnonApprPurchase
				// goes to DesetupSyncAccNonApprovedPurch and ChhAccnonApprSales goes to
				// DesetupSyncAccNonApprovedSales.
				case ChartHeaderFieldIndex.ChhAccnonApprPurchase:
					DesetupSyncAccNonApprovedPurch(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccnonApprSales:
					DesetupSyncAccNonApprovedSales(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccOrdAccr:
					DesetupSyncAccOrdAccr(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccPackaging:
					DesetupSyncAccPackaging(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccpaintinventory:
					DesetupSyncAccpaintinventory(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccPfpayables:
					DesetupSyncAccPfpayables(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccRetEarn:
					DesetupSyncAccRetEarn(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccsafetyservice:
					DesetupSyncAccsafetyservice(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccsafetystores:
					DesetupSyncAccsafetystores(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccsdryaccrual:
					DesetupSyncAccsdryaccrual(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAcctax1:
					DesetupSyncAcctax1(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAcctax2:
					DesetupSyncAcctax2(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAcctax3:
					DesetupSyncAcctax3(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccVatin:
					DesetupSyncAccVatin(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccVatout:
					DesetupSyncAccVatout(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccvesselcash:
					DesetupSyncAccvesselcash(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccVesselRecharge:
					DesetupSyncAccVesselRecharge(true, false);
					break;
				case ChartHeaderFieldIndex.ChhAccVoyagesIp:
					DesetupSyncAccVoyagesIp(true, false);
					break;
				// The last three FK fields have no Acc part in their names
				// (ChhPurchasePriceVariance, ChhStock, ChhUnrealizedGainLoss), yet their methods
				// and properties carry it, for example DesetupSyncAccStock and AccStock.
				case ChartHeaderFieldIndex.ChhPurchasePriceVariance:
					DesetupSyncAccPurchasePriceVariance(true, false);
					break;
				case ChartHeaderFieldIndex.ChhStock:
					DesetupSyncAccStock(true, false);
					break;
				case ChartHeaderFieldIndex.ChhUnrealizedGainLoss:
					DesetupSyncAccUnrealizedGainLoss(true, false);
					break;
				default:
					// Indexes not handled above are passed unchanged to the base implementation,
					// including values outside the enum's defined members, since casting an int to
					// an enum does not check the range.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a related entity property to a value. Used by prefetch path logic.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set thhe related entity to.</param>
		/// <remarks>This method is recursively called.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// The switch compares the exact, case-sensitive property name, and a null name matches
			// no case and goes to default. Collection names come first and call Add, while
			// AccountMaster names assign a single-valued property.
			switch(propertyName)
			{
				// Each call appends exactly one entity to the existing collection, so placing
				// several children under this header takes one call per child. For example, three
				// ChartDetail rows need three calls with "ChartDetails".
				case "Acccompanies":
					// The explicit cast throws InvalidCastException if entity is not an
					// AcccompanyEntity. A null entity passes the cast and is handed to Add as
					// null.
					this.Acccompanies.Add((AcccompanyEntity)entity);
					break;
				case "AccountRequests":
					this.AccountRequests.Add((AccountRequestEntity)entity);
					break;
				case "BudgetCrwGenericNodeCosts":
					this.BudgetCrwGenericNodeCosts.Add((BudgetCrwGenericNodeCostEntity)entity);
					break;
				case "ChartDetails":
					this.ChartDetails.Add((ChartDetailEntity)entity);
					break;
				case "BudgetBudgetOptions":
					this.BudgetBudgetOptions.Add((BudgetBudgetOptionEntity)entity);
					break;
				case "BudgetChartTmplCostSplitUpMappings":
					this.BudgetChartTmplCostSplitUpMappings.Add((BudgetChartTmplCostSplitUpMappingEntity)entity);
					break;
				case "BudgetCrewCosts":
					this.BudgetCrewCosts.Add((BudgetCrewCostEntity)entity);
					break;
				case "BudgetCrewOtherCrewCosts":
					this.BudgetCrewOtherCrewCosts.Add((BudgetCrewOtherCrewCostEntity)entity);
					break;
				// This property name ends in Entities, and its element type is
				// BudgetCrewProjectedBudgetEntity, so the name does not follow the plain plural
				// pattern of the others.
				case "BudgetCrewProjectedBudgetEntities":
					this.BudgetCrewProjectedBudgetEntities.Add((BudgetCrewProjectedBudgetEntity)entity);
					break;
				case "BudgetCrewTrainingCosts":
					// The element type here is BudgetCrewTrainingCostsEntity, plural, unlike the
					// singular element types of the other collections.
					this.BudgetCrewTrainingCosts.Add((BudgetCrewTrainingCostsEntity)entity);
					break;
				case "BudgetDistributionDetails":
					this.BudgetDistributionDetails.Add((BudgetDistributionDetailEntity)entity);
					break;
				case "BudgetTechnicalCosts":
					this.BudgetTechnicalCosts.Add((BudgetTechnicalCostEntity)entity);
					break;
				case "BudgetTechnicalProjectedBudgets":
					this.BudgetTechnicalProjectedBudgets.Add((BudgetTechnicalProjectedBudgetEntity)entity);
					break;
				case "BudgetVictualingCosts":
					this.BudgetVictualingCosts.Add((BudgetVictualingCostEntity)entity);
					break;
				// From here on, each case assigns one AccountMasterEntity through a property
				// instead of adding to a collection. A second call for the same name therefore
				// replaces the first value, and a null entity is assigned as null.
				case "AccAccruedCharges":
					this.AccAccruedCharges = (AccountMasterEntity)entity;
					break;
				case "AccAccruedVoyExp":
					this.AccAccruedVoyExp = (AccountMasterEntity)entity;
					break;
				case "AccAccruedWages":
					this.AccAccruedWages = (AccountMasterEntity)entity;
					break;
				case "AccAgentAccruals":
					this.AccAgentAccruals = (AccountMasterEntity)entity;
					break;
				case "AccAgents":
					this.AccAgents = (AccountMasterEntity)entity;
					break;
				case "Accagentssuspense":
					this.Accagentssuspense = (AccountMasterEntity)entity;
					break;
				case "AccBunkerInvent":
					this.AccBunkerInvent = (AccountMasterEntity)entity;
					break;
				case "AccBunkerUsage":
					this.AccBunkerUsage = (AccountMasterEntity)entity;
					break;
				case "Acccashaccrual":
					this.Acccashaccrual = (AccountMasterEntity)entity;
					break;
				case "AccCharges":
					this.AccCharges = (AccountMasterEntity)entity;
					break;
				case "AccClearCob":
					this.AccClearCob = (AccountMasterEntity)entity;
					break;
				case "AccClientRecharge":
					this.AccClientRecharge = (AccountMasterEntity)entity;
					break;
				case "AccCreditors":
					this.AccCreditors = (AccountMasterEntity)entity;
					break;
				case "Acccrwintermediary":
					this.Acccrwintermediary = (AccountMasterEntity)entity;
					break;
				case "Acccrwtaccrual":
					this.Acccrwtaccrual = (AccountMasterEntity)entity;
					break;
				case "Acccrwwaccrual":
					this.Acccrwwaccrual = (AccountMasterEntity)entity;
					break;
				case "AccDebtorControl":
					this.AccDebtorControl = (AccountMasterEntity)entity;
					break;
				case "AccDebtors":
					this.AccDebtors = (AccountMasterEntity)entity;
					break;
				case "Accdisbaccrual":
					this.Accdisbaccrual = (AccountMasterEntity)entity;
					break;
				case "AccEntitySuspense":
					this.AccEntitySuspense = (AccountMasterEntity)entity;
					break;
				case "AccExchDiff":
					this.AccExchDiff = (AccountMasterEntity)entity;
					break;
				case "AccFreight":
					this.AccFreight = (AccountMasterEntity)entity;
					break;
				case "AccGroupCrcontrol":
					this.AccGroupCrcontrol = (AccountMasterEntity)entity;
					break;
				case "AccGroupDrcontrol":
					this.AccGroupDrcontrol = (AccountMasterEntity)entity;
					break;
				case "AccGroupRecharge":
					this.AccGroupRecharge = (AccountMasterEntity)entity;
					break;
				case "AccInterCmpBnkAcc":
					this.AccInterCmpBnkAcc = (AccountMasterEntity)entity;
					break;
				case "AccInvAccr":
					this.AccInvAccr = (AccountMasterEntity)entity;
					break;
				case "Accluboilinventory":
					this.Accluboilinventory = (AccountMasterEntity)entity;
					break;
				// These property names differ from their FK field names. AccNonApprovedPurch and
				// AccNonApprovedSales correspond to ChhAccnonApprPurchase and ChhAccnonApprSales,
				// as the relation names in GetRelationsForField show.
				case "AccNonApprovedPurch":
					this.AccNonApprovedPurch = (AccountMasterEntity)entity;
					break;
				case "AccNonApprovedSales":
					this.AccNonApprovedSales = (AccountMasterEntity)entity;
					break;
				case "AccOrdAccr":
					this.AccOrdAccr = (AccountMasterEntity)entity;
					break;
				// AccountMasterEarlyDiscount sits in the order of property names, not field names,
				// so case order here differs from the FK switch above. The order of cases in a
				// switch has no effect on which case runs.
				case "AccountMasterEarlyDiscount":
					this.AccountMasterEarlyDiscount = (AccountMasterEntity)entity;
					break;
				case "AccPackaging":
					this.AccPackaging = (AccountMasterEntity)entity;
					break;
				case "Accpaintinventory":
					this.Accpaintinventory = (AccountMasterEntity)entity;
					break;
				case "AccPfpayables":
					this.AccPfpayables = (AccountMasterEntity)entity;
					break;
				case "AccPurchasePriceVariance":
					this.AccPurchasePriceVariance = (AccountMasterEntity)entity;
					break;
				case "AccRetEarn":
					this.AccRetEarn = (AccountMasterEntity)entity;
					break;
				case "Accsafetyservice":
					this.Accsafetyservice = (AccountMasterEntity)entity;
					break;
				case "Accsafetystores":
					this.Accsafetystores = (AccountMasterEntity)entity;
					break;
				case "Accsdryaccrual":
					this.Accsdryaccrual = (AccountMasterEntity)entity;
					break;
				case "AccStock":
					this.AccStock = (AccountMasterEntity)entity;
					break;
				case "Acctax1":
					this.Acctax1 = (AccountMasterEntity)entity;
					break;
				case "Acctax2":
					this.Acctax2 = (AccountMasterEntity)entity;
					break;
				case "Acctax3":
					this.Acctax3 = (AccountMasterEntity)entity;
					break;
				case "AccUnrealizedGainLoss":
					this.AccUnrealizedGainLoss = (AccountMasterEntity)entity;
					break;
				case "AccVatin":
					this.AccVatin = (AccountMasterEntity)entity;
					break;
				case "AccVatout":
					this.AccVatout = (AccountMasterEntity)entity;
					break;
				case "Accvesselcash":
					this.Accvesselcash = (AccountMasterEntity)entity;
					break;
				case "AccVesselRecharge":
					this.AccVesselRecharge = (AccountMasterEntity)entity;
					break;
				case "AccVoyagesIp":
					this.AccVoyagesIp = (AccountMasterEntity)entity;
					break;
				default:
					// Names not listed, including null, are handed to OnSetRelatedEntityProperty
					// with the same two arguments; this method itself neither throws for them nor
					// drops them.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary> Returns the related entities collection for the field passed in, if this field represents a relation to a 
		/// collection, otherwise an empty collection. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection for the fieldname specified</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates to the static lookup, so an instance call and a static call with the same
			// field name get the same relation. The instance's own field values play no part in
			// the result.
			return ChartHeaderEntity.GetRelationsForField(fieldName);
		}

		/// <summary> CommonForGetRelationsForField, which is used by both GetRelationsForFieldOfType and GetRelationsForFieldOfTypeStatic</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection for the fieldname specified</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// A new RelationCollection is built on every call, so a caller can change the returned
			// collection without affecting later lookups.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// The names matched here are the same property names SetRelatedEntityProperty accepts,
			// so a relation added to one switch needs a matching case in the other. Each matched
			// name adds exactly one relation.
			switch(fieldName)
			{
				// Collection-valued relations are named after the child's link to this header. All
				// of them end in ChhId, except AccountRequests, which uses AcrChhId.
				case "Acccompanies":
					toReturn.Add(ChartHeaderEntity.Relations.AcccompanyEntityUsingChhId);
					break;
				case "AccountRequests":
					toReturn.Add(ChartHeaderEntity.Relations.AccountRequestEntityUsingAcrChhId);
					break;
				case "BudgetCrwGenericNodeCosts":
					toReturn.Add(ChartHeaderEntity.Relations.BudgetCrwGenericNodeCostEntityUsingChhId);
					break;
				case "ChartDetails":
					toReturn.Add(ChartHeaderEntity.Relations.ChartDetailEntityUsingChhId);
					break;
				case "BudgetBudgetOptions":
					toReturn.Add(ChartHeaderEntity.Relations.BudgetBudgetOptionEntityUsingChhId);
					break;
				case "BudgetChartTmplCostSplitUpMappings":
					toReturn.Add(ChartHeaderEntity.Relations.BudgetChartTmplCostSplitUpMappingEntityUsingChhId);
					break;
				case "BudgetCrewCosts":
					toReturn.Add(ChartHeaderEntity.Relations.BudgetCrewCostEntityUsingChhId);
					break;
				case "BudgetCrewOtherCrewCosts":
					toReturn.Add(ChartHeaderEntity.Relations.BudgetCrewOtherCrewCostEntityUsingChhId);
					break;
				case "BudgetCrewProjectedBudgetEntities":
					toReturn.Add(ChartHeaderEntity.Relations.BudgetCrewProjectedBudgetEntityUsingChhId);
					break;
				case "BudgetCrewTrainingCosts":
					toReturn.Add(ChartHeaderEntity.Relations.BudgetCrewTrainingCostsEntityUsingChhId);
					break;
				case "BudgetDistributionDetails":
					toReturn.Add(ChartHeaderEntity.Relations.BudgetDistributionDetailEntityUsingChhId);
					break;
				case "BudgetTechnicalCosts":
					toReturn.Add(ChartHeaderEntity.Relations.BudgetTechnicalCostEntityUsingChhId);
					break;
				case "BudgetTechnicalProjectedBudgets":
					toReturn.Add(ChartHeaderEntity.Relations.BudgetTechnicalProjectedBudgetEntityUsingChhId);
					break;
				case "BudgetVictualingCosts":
					toReturn.Add(ChartHeaderEntity.Relations.BudgetVictualingCostEntityUsingChhId);
					break;
				// Each AccountMaster property maps to the relation named after its FK field. For
				// example, "AccAccruedCharges" gives AccountMasterEntityUsingChhAccAccruedCharges,
				// the same field whose change leads to DesetupSyncAccAccruedCharges above.
				case "AccAccruedCharges":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccAccruedCharges);
					break;
				case "AccAccruedVoyExp":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccAccruedVoyExp);
					break;
				case "AccAccruedWages":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccAccruedWages);
					break;
				case "AccAgentAccruals":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccAgentAccruals);
					break;
				case "AccAgents":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccAgents);
					break;
				// The property Accagentssuspense maps to the relation named for the field
				// ChhAccagentsuspense, which has one s fewer.
				case "Accagentssuspense":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccagentsuspense);
					break;
				case "AccBunkerInvent":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccBunkerInvent);
					break;
				case "AccBunkerUsage":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccBunkerUsage);
					break;
				case "Acccashaccrual":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAcccashaccrual);
					break;
				case "AccCharges":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccCharges);
					break;
				case "AccClearCob":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccClearCob);
					break;
				case "AccClientRecharge":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccClientRecharge);
					break;
				case "AccCreditors":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccCreditors);
					break;
				case "Acccrwintermediary":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAcccrwintermediary);
					break;
				case "Acccrwtaccrual":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAcccrwtaccrual);
					break;
				case "Acccrwwaccrual":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAcccrwwaccrual);
					break;
				case "AccDebtorControl":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccDebtorControl);
					break;
				case "AccDebtors":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccDebtors);
					break;
				case "Accdisbaccrual":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccdisbaccrual);
					break;
				case "AccEntitySuspense":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccEntitySuspense);
					break;
				case "AccExchDiff":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccExchDiff);
					break;
				case "AccFreight":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccFreight);
					break;
				case "AccGroupCrcontrol":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccGroupCrcontrol);
					break;
				case "AccGroupDrcontrol":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccGroupDrcontrol);
					break;
				case "AccGroupRecharge":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccGroupRecharge);
					break;
				case "AccInterCmpBnkAcc":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccInterCmpBnkAcc);
					break;
				case "AccInvAccr":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccInvAccr);
					break;
				case "Accluboilinventory":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccluboilinventory);
					break;
				case "AccNonApprovedPurch":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccnonApprPurchase);
					break;
				case "AccNonApprovedSales":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccnonApprSales);
					break;
				case "AccOrdAccr":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccOrdAccr);
					break;
				// AccountMasterEarlyDiscount maps to AccountMasterEntityUsingChhAccEarlyDiscount,
				// tying the property to the ChhAccEarlyDiscount field.
				case "AccountMasterEarlyDiscount":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccEarlyDiscount);
					break;
				case "AccPackaging":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccPackaging);
					break;
				case "Accpaintinventory":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccpaintinventory);
					break;
				case "AccPfpayables":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccPfpayables);
					break;
				// AccPurchasePriceVariance uses the relation for ChhPurchasePriceVariance, which
				// lacks Acc. AccStock and AccUnrealizedGainLoss below follow the same pattern with
				// ChhStock and ChhUnrealizedGainLoss.
				case "AccPurchasePriceVariance":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhPurchasePriceVariance);
					break;
				case "AccRetEarn":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccRetEarn);
					break;
				case "Accsafetyservice":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccsafetyservice);
					break;
				case "Accsafetystores":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccsafetystores);
					break;
				case "Accsdryaccrual":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccsdryaccrual);
					break;
				case "AccStock":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhStock);
					break;
				case "Acctax1":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAcctax1);
					break;
				case "Acctax2":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAcctax2);
					break;
				case "Acctax3":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAcctax3);
					break;
				case "AccUnrealizedGainLoss":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhUnrealizedGainLoss);
					break;
				case "AccVatin":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccVatin);
					break;
				case "AccVatout":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccVatout);
					break;
				case "Accvesselcash":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccvesselcash);
					break;
				case "AccVesselRecharge":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccVesselRecharge);
					break;
				case "AccVoyagesIp":
					toReturn.Add(ChartHeaderEntity.Relations.AccountMasterEntityUsingChhAccVoyagesIp);
					break;
				default:
					// An unknown, misspelled, differently cased or null field name lands here and
					// leaves the collection empty rather than throwing. Callers always receive a
					// RelationCollection, never null.
					break;
			}
			// For example, "Acctax2" returns a collection holding only
			// AccountMasterEntityUsingChhAcctax2, while "acctax2" in lower case matches nothing
			// and returns an empty collection.
			return toReturn;
		}
		/// <summary> Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the passed in property name represents a property which was mapped on an entity field which represents the physical
		/// relation in such a way that it is a many-to-one or one-to-one relation where the FK is in the targeted entity, otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Nothing in this method changes the counter, so it stays zero for every call.
			System.Int32 numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// With the counter at zero, the left side of the || is false, so the null case
				// returns whatever base.CheckOneWayRelations(null) returns. Both branches
				// therefore defer to the base class.
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					// Non-null names are passed through unchanged, so no property of this entity
					// is treated as one-way by this method itself.
					return base.CheckOneWayRelations(propertyName);
			}
		}
	}
}
