namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Enum definition for the fields of the BudgetCrwAssumpTravelPortAgencyCostEntity. Only fields which represent a persistent field of a table in the database are found in this enum. Derived or custom field property objects are not present.</summary>
	public enum BudgetCrwAssumpTravelPortAgencyCostFieldIndex
	{
		/// <summary>BtaId.</summary>
		BtaId,
		/// <summary>CtsId.</summary>
		CtsId,
		/// <summary>PacCost.</summary>
		PacCost,
		/// <summary>PacCreatedBy.</summary>
		PacCreatedBy,
		/// <summary>PacCreatedOn.</summary>
		PacCreatedOn,
		/// <summary>PacId.</summary>
		PacId,
		/// <summary>PacRemark.</summary>
		PacRemark,
		/// <summary>PacScope.</summary>
		PacScope,
		/// <summary>PacUpdatedBy.</summary>
		PacUpdatedBy,
		/// <summary>PacUpdatedOn.</summary>
		PacUpdatedOn,
		/// <summary>Rowguid.</summary>
		Rowguid,
		/// <summary>TpsShortCode.</summary>
		TpsShortCode,
		/// <summary>TrhId.</summary>
		TrhId
	}

	/// <summary>Enum definition for the fields of the BudgetCrwAssumpVictuallingTemplateEntity. Only fields which represent a persistent field of a table in the database are found in this enum. Derived or custom field property objects are not present.</summary>
	public enum BudgetCrwAssumpVictuallingTemplateFieldIndex
	{
		/// <summary>BvcCreatedBy.</summary>
		BvcCreatedBy,
		/// <summary>BvcCreatedOn.</summary>
		BvcCreatedOn,
		/// <summary>BvcDesc.</summary>
		BvcDesc,
		/// <summary>BvcId.</summary>
		BvcId,
		/// <summary>BvcIsActive.</summary>
		BvcIsActive,
		/// <summary>BvcName.</summary>
		BvcName,
		/// <summary>BvcUpdatedBy.</summary>
		BvcUpdatedBy,
		/// <summary>BvcUpdatedOn.</summary>
		BvcUpdatedOn,
		/// <summary>Rowguid.</summary>
		Rowguid
	}

	/// <summary>Enum definition for the fields of the BudgetCrwAssumpVictuallingTemplateRateEntity. Only fields which represent a persistent field of a table in the database are found in this enum. Derived or custom field property objects are not present.</summary>
	public enum BudgetCrwAssumpVictuallingTemplateRateFieldIndex
	{
		/// <summary>BvcId.</summary>
		BvcId,
		/// <summary>Rowguid.</summary>
		Rowguid,
		/// <summary>VccCreatedBy.</summary>
		VccCreatedBy,
		/// <summary>VccCreatedOn.</summary>
		VccCreatedOn,
		/// <summary>VccEffectiveFrom.</summary>
		VccEffectiveFrom,
		/// <summary>VccId.</summary>
		VccId,
		/// <summary>VccRate.</summary>
		VccRate,
		/// <summary>VccUpdatedBy.</summary>
		VccUpdatedBy,
		/// <summary>VccUpdatedOn.</summary>
		VccUpdatedOn
	}

	/// <summary>Enum definition for the fields of the BudgetCrwAssumpWageScaleCostEntity. Only fields which represent a persistent field of a table in the database are found in this enum. Derived or custom field property objects are not present.</summary>
	public enum BudgetCrwAssumpWageScaleCostFieldIndex
	{
		/// <summary>CtsId.</summary>
		CtsId,
		/// <summary>Rowguid.</summary>
		Rowguid,
		/// <summary>WatId.</summary>
		WatId,
		/// <summary>WsdId.</summary>
		WsdId,
		/// <summary>WshId.</summary>
		WshId,
		/// <summary>WsmCost.</summary>
		WsmCost,
		/// <summary>WsmCreatedBy.</summary>
		WsmCreatedBy,
		/// <summary>WsmCreatedOn.</summary>
		WsmCreatedOn,
		/// <summary>WsmId.</summary>
		WsmId,
		/// <summary>WsmUpdatedBy.</summary>
		WsmUpdatedBy,
		/// <summary>WsmUpdatedOn.</summary>
		WsmUpdatedOn
	}

	/// <summary>Enum definition for the fields of the BudgetCrwAssumpWageScaleDetEntity. Only fields which represent a persistent field of a table in the database are found in this enum. Derived or custom field property objects are not present.</summary>
	public enum BudgetCrwAssumpWageScaleDetFieldIndex
	{
		/// <summary>NatId.</summary>
		NatId,
		/// <summary>RnkId.</summary>
		RnkId,
		/// <summary>Rowguid.</summary>
		Rowguid,
		/// <summary>VmgId.</summary>
		VmgId,
		/// <summary>WsdCreatedBy.</summary>
		WsdCreatedBy,
		/// <summary>WsdCreatedOn.</summary>
		WsdCreatedOn,
		/// <summary>WsdId.</summary>
		WsdId,
		/// <summary>WsdUpdatedBy.</summary>
		WsdUpdatedBy,
		/// <summary>WsdUpdatedOn.</summary>
		WsdUpdatedOn
	}

	/// <summary>Enum definition for the fields of the BudgetCrwAssumpWageScaleHdrEntity. Only fields which represent a persistent field of a table in the database are found in this enum. Derived or custom field property objects are not present.</summary>
	public enum BudgetCrwAssumpWageScaleHdrFieldIndex
	{
		/// <summary>CurId.</summary>
		CurId,
		/// <summary>Rowguid.</summary>
		Rowguid,
		/// <summary>WshCreatedBy.</summary>
		WshCreatedBy,
		/// <summary>WshCreatedOn.</summary>
		WshCreatedOn,
		/// <summary>WshDesc.</summary>
		WshDesc,
		/// <summary>WshEffectiveFrom.</summary>
		WshEffectiveFrom,
		/// <summary>WshId.</summary>
		WshId,
		/// <summary>WshIsActive.</summary>
		WshIsActive,
		/// <summary>WshIsItf.</summary>
		WshIsItf,
		/// <summary>WshName.</summary>
		WshName,
		/// <summary>WshUpdatedBy.</summary>
		WshUpdatedBy,
		/// <summary>WshUpdatedOn.</summary>
		WshUpdatedOn
	}

	/// <summary>Enum definition for the fields of the BudgetCrwAssumpWageScaleTypesCostEntity. Only fields which represent a persistent field of a table in the database are found in this enum. Derived or custom field property objects are not present.</summary>
	public enum BudgetCrwAssumpWageScaleTypesCostFieldIndex
	{
		/// <summary>Rowguid.</summary>
		Rowguid,
		/// <summary>WsdId.</summary>
		WsdId,
		/// <summary>WtcCost.</summary>
		WtcCost,
		/// <summary>WtcCreatedBy.</summary>
		WtcCreatedBy,
		/// <summary>WtcCreatedOn.</summary>
		WtcCreatedOn,
		/// <summary>WtcId.</summary>
		WtcId,
		/// <summary>WtcUpdatedBy.</summary>
		WtcUpdatedBy,
		/// <summary>WtcUpdatedOn.</summary>
		WtcUpdatedOn,
		/// <summary>WthId.</summary>
		WthId
	}

	/// <summary>Enum definition for the fields of the BudgetCrwAssumpWageScaleTypesHdrEntity. Only fields which represent a persistent field of a table in the database are found in this enum. Derived or custom field property objects are not present.</summary>
	public enum BudgetCrwAssumpWageScaleTypesHdrFieldIndex
	{
		/// <summary>BwtId.</summary>
		BwtId,
		/// <summary>Rowguid.</summary>
		Rowguid,
		/// <summary>WhtUpdatedOn.</summary>
		WhtUpdatedOn,
		/// <summary>WthCreatedBy.</summary>
		WthCreatedBy,
		/// <summary>WthCreatedOn.</summary>
		WthCreatedOn,
		/// <summary>WthDesc.</summary>
		WthDesc,
		/// <summary>WthEffectiveFrom.</summary>
		WthEffectiveFrom,
		/// <summary>WthId.</summary>
		WthId,
		/// <summary>WthIsActive.</summary>
		WthIsActive,
		/// <summary>WthName.</summary>
		WthName,
		/// <summary>WthUpdatedBy.</summary>
		WthUpdatedBy
	}

	/// <summary>Enum definition for the fields of the BudgetCrwcategoryMappingEntity. Only fields which represent a persistent field of a table in the database are found in this enum. Derived or custom field property objects are not present.</summary>
	public enum BudgetCrwcategoryMappingFieldIndex
	{
		/// <summary>CcmCategoryShortCode.</summary>
		CcmCategoryShortCode,
		/// <summary>CcmCcaId.</summary>
		CcmCcaId,
		/// <summary>CcmCreatedBy.</summary>
		CcmCreatedBy,
		/// <summary>CcmCreatedOn.</summary>
		CcmCreatedOn,
		/// <summary>CcmId.</summary>
		CcmId,
		/// <summary>CcmUpdatedBy.</summary>
		CcmUpdatedBy,
		/// <summary>CcmUpdatedOn.</summary>
		CcmUpdatedOn,
		/// <summary>RnkCcaId.</summary>
		RnkCcaId,
		/// <summary>Rowguid.</summary>
		Rowguid
	}

	/// <summary>Enum definition for the fields of the BudgetCrwcomplementEntity. Only fields which represent a persistent field of a table in the database are found in this enum. Derived or custom field property objects are not present.</summary>
	public enum BudgetCrwcomplementFieldIndex
	{
		/// <summary>BccContractLength.</summary>
		BccContractLength,
		/// <summary>BccCreatedBy.</summary>
		BccCreatedBy,
		/// <summary>BccCreatedOn.</summary>
		BccCreatedOn,
		/// <summary>BccId.</summary>
		BccId,
		/// <summary>BccUpdatedBy.</summary>
		BccUpdatedBy,
		/// <summary>BccUpdatedOn.</summary>
		BccUpdatedOn,
		/// <summary>BudId.</summary>
		BudId,
		/// <summary>NatId.</summary>
		NatId,
		/// <summary>PsyId.</summary>
		PsyId,
		/// <summary>RnkId.</summary>
		RnkId,
		/// <summary>Rowguid.</summary>
		Rowguid
	}

	/// <summary>Enum definition for the fields of the BudgetCrwOtherCrewCostDetEntity. Only fields which represent a persistent field of a table in the database are found in this enum. Derived or custom field property objects are not present.</summary>
	public enum BudgetCrwOtherCrewCostDetFieldIndex
	{
		/// <summary>CtsId.</summary>
		CtsId,
		/// <summary>OcdCost.</summary>
		OcdCost,
		/// <summary>OcdCreatedBy.</summary>
		OcdCreatedBy,
		/// <summary>OcdCreatedOn.</summary>
		OcdCreatedOn,
		/// <summary>OcdId.</summary>
		OcdId,
		/// <summary>OcdRemarks.</summary>
		OcdRemarks,
		/// <summary>OcdUpdatedBy.</summary>
		OcdUpdatedBy,
		/// <summary>OcdUpdatedOn.</summary>
		OcdUpdatedOn,
		/// <summary>OhrId.</summary>
		OhrId,
		/// <summary>Rowguid.</summary>
		Rowguid,
		/// <summary>ScoId.</summary>
		ScoId
	}

	/// <summary>Enum definition for the fields of the BudgetCrwOtherCrewCostHdrEntity. Only fields which represent a persistent field of a table in the database are found in this enum. Derived or custom field property objects are not present.</summary>
	public enum BudgetCrwOtherCrewCostHdrFieldIndex
	{
		/// <summary>OhrCreatedBy.</summary>
		OhrCreatedBy,
		/// <summary>OhrCreatedOn.</summary>
		OhrCreatedOn,
		/// <summary>OhrDesc.</summary>
		OhrDesc,
		/// <summary>OhrEffectiveFrom.</summary>
		OhrEffectiveFrom,
		/// <summary>OhrId.</summary>
		OhrId,
		/// <summary>OhrIsActive.</summary>
		OhrIsActive,
		/// <summary>OhrName.</summary>
		OhrName,
		/// <summary>OhrUpdatedBy.</summary>
		OhrUpdatedBy,
		/// <summary>OhrUpdatedOn.</summary>
		OhrUpdatedOn,
		/// <summary>Rowguid.</summary>
		Rowguid
	}

	/// <summary>Enum definition for the fields of the BudgetDistributionDetailEntity. Only fields which represent a persistent field of a table in the database are found in this enum. Derived or custom field property objects are not present.</summary>
	public enum BudgetDistributionDetailFieldIndex
	{
		/// <summary>AccId.</summary>
		AccId,
		/// <summary>BddAmount.</summary>
		BddAmount,
		/// <summary>BddCreatedBy.</summary>
		BddCreatedBy,
		/// <summary>BddCreatedOn.</summary>
		BddCreatedOn,
		/// <summary>BddDailyAmount.</summary>
		BddDailyAmount,
		/// <summary>BddId.</summary>
		BddId,
		/// <summary>BddPercentage.</summary>
		BddPercentage,
		/// <summary>BddRemarks.</summary>
		BddRemarks,
		/// <summary>BddUpdatedBy.</summary>
		BddUpdatedBy,
		/// <summary>BddUpdatedOn.</summary>
		BddUpdatedOn,
		/// <summary>BudId.</summary>
		BudId,
		/// <summary>ChhId.</summary>
		ChhId,
		/// <summary>DptId.</summary>
		DptId,
		/// <summary>Rowguid.</summary>
		Rowguid
	}
}
