/*
 * Records, in the LLBLGen Pro field-info provider base class, the per-field metadata of thirteen
 * entities: a crew wages additional cost entity, plus the header, detail and cost entities behind
 * the complement, contract length, fixed invoices, seniority and travel air fare assumptions. Each
 * private Init method first ties an entity's field-index enum to its element name. It then adds
 * one field-info entry per field, giving the field name, CLR type, key and nullability flags, enum
 * index, maximum length, scale and precision. Within a method every call must use the same
 * element-name string, and each field's index comes from that entity's enum, so the enum and these
 * calls have to stay in step. The methods keep no state of their own and write everything into the
 * inherited provider.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which is used for providing information about entity fields. </summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		#region Class Member Functions

		/// <summary>
		/// Describes the crew wages additional cost entity: a single 12-character primary key
		/// CwoId, a nullable foreign key BccId, two decimal values and the usual created/updated
		/// audit pair. Like every Init method here it is private, so it can only run from inside
		/// FieldInfoProviderCore.
		/// </summary>
		private void InitBudgetCrewWagesAdditionalCostEntityInfos()
		{
			// The enum type is linked to the element name before any field is added. The same
			// literal "BudgetCrewWagesAdditionalCostEntity" must appear in every following call,
			// because a misspelt name would register the field under a different element.
			base.AddFieldIndexEnumForElementName(typeof(BudgetCrewWagesAdditionalCostFieldIndex), "BudgetCrewWagesAdditionalCostEntity");
			// After the type, the arguments are, in order, isPrimaryKey, isForeignKey, isReadOnly,
			// isNullable, the enum index, maximum length, scale and precision. So BccId is a
			// nullable, writable foreign key of at most 12 characters, with scale and precision 0
			// as they don't apply to strings.
			base.AddElementFieldInfo("BudgetCrewWagesAdditionalCostEntity", "BccId", typeof(System.String), false, true, false, true, (int)BudgetCrewWagesAdditionalCostFieldIndex.BccId, 12, 0, 0);
			// Audit user names in all thirteen entities use a maximum length of 20 and are
			// nullable, so a record can be saved without them.
			base.AddElementFieldInfo("BudgetCrewWagesAdditionalCostEntity", "CwoCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrewWagesAdditionalCostFieldIndex.CwoCreatedBy, 20, 0, 0);
			// For DateTime, Guid and Boolean fields the length, scale and precision are all passed
			// as 0, because none of them applies to those types.
			base.AddElementFieldInfo("BudgetCrewWagesAdditionalCostEntity", "CwoCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrewWagesAdditionalCostFieldIndex.CwoCreatedOn, 0, 0, 0);
			// CwoId is the entity's only primary-key field: the first flag is true and isNullable
			// is false. Every entity in this file follows the same pattern of one non-nullable
			// 12-character string key with isForeignKey false.
			base.AddElementFieldInfo("BudgetCrewWagesAdditionalCostEntity", "CwoId", typeof(System.String), true, false, false, false, (int)BudgetCrewWagesAdditionalCostFieldIndex.CwoId, 12, 0, 0);
			// Scale 2 and precision 18 allow at most 16 digits before the decimal point and 2
			// after. A value such as 12.5 is held as 12.50, while a third decimal digit exceeds
			// the declared scale.
			base.AddElementFieldInfo("BudgetCrewWagesAdditionalCostEntity", "CwoOverlapPercentage", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)BudgetCrewWagesAdditionalCostFieldIndex.CwoOverlapPercentage, 0, 2, 18);
			// Overtime hours are declared with the same scale and precision as the overlap
			// percentage: decimal(18,2), nullable.
			base.AddElementFieldInfo("BudgetCrewWagesAdditionalCostEntity", "CwoOvertimeHours", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)BudgetCrewWagesAdditionalCostFieldIndex.CwoOvertimeHours, 0, 2, 18);
			base.AddElementFieldInfo("BudgetCrewWagesAdditionalCostEntity", "CwoUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrewWagesAdditionalCostFieldIndex.CwoUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrewWagesAdditionalCostEntity", "CwoUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrewWagesAdditionalCostFieldIndex.CwoUpdatedOn, 0, 0, 0);
			// Rowguid is a non-nullable, non-key Guid. Every entity in this file declares it this
			// way, so a record needs a Guid value here even though the field takes part in no key.
			base.AddElementFieldInfo("BudgetCrewWagesAdditionalCostEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetCrewWagesAdditionalCostFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes the complement detail entity. CodId is its key. CohId, RnkId and VtyId are all
		/// flagged as foreign keys, and CohId matches the key name of the complement header
		/// registered by the next method.
		/// </summary>
		private void InitBudgetCrwAssumpComplementDetEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetCrwAssumpComplementDetFieldIndex), "BudgetCrwAssumpComplementDetEntity");
			base.AddElementFieldInfo("BudgetCrwAssumpComplementDetEntity", "CodCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpComplementDetFieldIndex.CodCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpComplementDetEntity", "CodCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpComplementDetFieldIndex.CodCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpComplementDetEntity", "CodId", typeof(System.String), true, false, false, false, (int)BudgetCrwAssumpComplementDetFieldIndex.CodId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpComplementDetEntity", "CodUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpComplementDetFieldIndex.CodUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpComplementDetEntity", "CodUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpComplementDetFieldIndex.CodUpdatedOn, 0, 0, 0);
			// The foreign-key flag marks CohId as a reference from this detail row. Being
			// nullable, a detail row can exist with no header value set.
			base.AddElementFieldInfo("BudgetCrwAssumpComplementDetEntity", "CohId", typeof(System.String), false, true, false, true, (int)BudgetCrwAssumpComplementDetFieldIndex.CohId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpComplementDetEntity", "RnkId", typeof(System.String), false, true, false, true, (int)BudgetCrwAssumpComplementDetFieldIndex.RnkId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpComplementDetEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetCrwAssumpComplementDetFieldIndex.Rowguid, 0, 0, 0);
			// Vessel-type style ids (VtyId), like NatId and VggId elsewhere in this file, are
			// declared with a maximum length of 6, shorter than the 12 used for the other id
			// fields.
			base.AddElementFieldInfo("BudgetCrwAssumpComplementDetEntity", "VtyId", typeof(System.String), false, true, false, true, (int)BudgetCrwAssumpComplementDetFieldIndex.VtyId, 6, 0, 0);
		}
		
		/// <summary>
		/// Describes the complement header entity: key CohId, name and description, an
		/// effective-from date, an active flag, audit fields and a VtyId. Here VtyId is not flagged
		/// as a foreign key, unlike in the detail entity above.
		/// </summary>
		private void InitBudgetCrwAssumpComplementHdrEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetCrwAssumpComplementHdrFieldIndex), "BudgetCrwAssumpComplementHdrEntity");
			base.AddElementFieldInfo("BudgetCrwAssumpComplementHdrEntity", "CohCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpComplementHdrFieldIndex.CohCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpComplementHdrEntity", "CohCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpComplementHdrFieldIndex.CohCreatedOn, 0, 0, 0);
			// Header descriptions for complement, contract length, fixed invoices and seniority
			// allow 200 characters and names allow 100. The travel header further down uses 100
			// and 60 instead.
			base.AddElementFieldInfo("BudgetCrwAssumpComplementHdrEntity", "CohDesc", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpComplementHdrFieldIndex.CohDesc, 200, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpComplementHdrEntity", "CohEffectiveFrom", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpComplementHdrFieldIndex.CohEffectiveFrom, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpComplementHdrEntity", "CohId", typeof(System.String), true, false, false, false, (int)BudgetCrwAssumpComplementHdrFieldIndex.CohId, 12, 0, 0);
			// The active flag is a nullable Boolean, so besides true and false a header row may
			// store no value at all.
			base.AddElementFieldInfo("BudgetCrwAssumpComplementHdrEntity", "CohIsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetCrwAssumpComplementHdrFieldIndex.CohIsActive, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpComplementHdrEntity", "CohName", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpComplementHdrFieldIndex.CohName, 100, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpComplementHdrEntity", "CohUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpComplementHdrFieldIndex.CohUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpComplementHdrEntity", "CohUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpComplementHdrFieldIndex.CohUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpComplementHdrEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetCrwAssumpComplementHdrFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpComplementHdrEntity", "VtyId", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpComplementHdrFieldIndex.VtyId, 6, 0, 0);
		}
		
		/// <summary>
		/// Describes the contract length detail entity, keyed by ActId. Only ClhId is flagged as a
		/// foreign key. CcaId, NatId, RnkId and VtyId are registered as plain nullable strings, so
		/// the framework treats them as ordinary fields for this entity.
		/// </summary>
		private void InitBudgetCrwAssumpContractLengthDetEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetCrwAssumpContractLengthDetFieldIndex), "BudgetCrwAssumpContractLengthDetEntity");
			// Nullable Int32 fields are given precision 10 and scale 0, matching the ten digits of
			// Int32.MaxValue, 2147483647. The vacation period below is declared the same way.
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthDetEntity", "ActContractLength", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)BudgetCrwAssumpContractLengthDetFieldIndex.ActContractLength, 0, 0, 10);
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthDetEntity", "ActCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpContractLengthDetFieldIndex.ActCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthDetEntity", "ActCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpContractLengthDetFieldIndex.ActCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthDetEntity", "ActId", typeof(System.String), true, false, false, false, (int)BudgetCrwAssumpContractLengthDetFieldIndex.ActId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthDetEntity", "ActUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpContractLengthDetFieldIndex.ActUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthDetEntity", "ActUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpContractLengthDetFieldIndex.ActUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthDetEntity", "ActVacationPeriod", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)BudgetCrwAssumpContractLengthDetFieldIndex.ActVacationPeriod, 0, 0, 10);
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthDetEntity", "CcaId", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpContractLengthDetFieldIndex.CcaId, 12, 0, 0);
			// ClhId carries the foreign-key flag and has the same 12-character length as the
			// contract length header's key ClhId, registered next.
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthDetEntity", "ClhId", typeof(System.String), false, true, false, true, (int)BudgetCrwAssumpContractLengthDetFieldIndex.ClhId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthDetEntity", "NatId", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpContractLengthDetFieldIndex.NatId, 6, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthDetEntity", "RnkId", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpContractLengthDetFieldIndex.RnkId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthDetEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetCrwAssumpContractLengthDetFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthDetEntity", "VtyId", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpContractLengthDetFieldIndex.VtyId, 6, 0, 0);
		}
		
		/// <summary>
		/// Describes the contract length header entity: key ClhId, name, description,
		/// effective-from date, active flag, audit fields, and NatId and VtyId as non-key nullable
		/// strings of length 6.
		/// </summary>
		private void InitBudgetCrwAssumpContractLengthHdrEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetCrwAssumpContractLengthHdrFieldIndex), "BudgetCrwAssumpContractLengthHdrEntity");
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthHdrEntity", "ClhCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthHdrEntity", "ClhCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthHdrEntity", "ClhDesc", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhDesc, 200, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthHdrEntity", "ClhEffectiveFrom", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhEffectiveFrom, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthHdrEntity", "ClhId", typeof(System.String), true, false, false, false, (int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthHdrEntity", "ClhIsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhIsActive, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthHdrEntity", "ClhName", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhName, 100, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthHdrEntity", "ClhUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthHdrEntity", "ClhUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpContractLengthHdrFieldIndex.ClhUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthHdrEntity", "NatId", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpContractLengthHdrFieldIndex.NatId, 6, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthHdrEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetCrwAssumpContractLengthHdrFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpContractLengthHdrEntity", "VtyId", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpContractLengthHdrFieldIndex.VtyId, 6, 0, 0);
		}
		
		/// <summary>
		/// Describes the fixed invoices cost entity, keyed by FimId. It has three nullable foreign
		/// keys, CtsId, FidId and FihId, which share their names with the fixed invoices detail and
		/// header keys. There is one cost amount and the audit fields.
		/// </summary>
		private void InitBudgetCrwAssumpFixedInvoicesCostEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetCrwAssumpFixedInvoicesCostFieldIndex), "BudgetCrwAssumpFixedInvoicesCostEntity");
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesCostEntity", "CtsId", typeof(System.String), false, true, false, true, (int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.CtsId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesCostEntity", "FidId", typeof(System.String), false, true, false, true, (int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FidId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesCostEntity", "FihId", typeof(System.String), false, true, false, true, (int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FihId, 12, 0, 0);
			// FimCost has precision 10 and scale 2, which is narrower than the decimal(18,2)
			// fields above. The largest value that fits is 99999999.99, that is 8 digits before
			// the point and 2 after.
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesCostEntity", "FimCost", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FimCost, 0, 2, 10);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesCostEntity", "FimCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FimCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesCostEntity", "FimCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FimCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesCostEntity", "FimId", typeof(System.String), true, false, false, false, (int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FimId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesCostEntity", "FimUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FimUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesCostEntity", "FimUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.FimUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesCostEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetCrwAssumpFixedInvoicesCostFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes the fixed invoices detail entity, keyed by FidId. BvfId, CcaId, NatId and
		/// VtyId are flagged as foreign keys but RnkId is not. This differs from the contract
		/// length detail entity, where CcaId and NatId are not foreign keys.
		/// </summary>
		private void InitBudgetCrwAssumpFixedInvoicesDetEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetCrwAssumpFixedInvoicesDetFieldIndex), "BudgetCrwAssumpFixedInvoicesDetEntity");
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesDetEntity", "BvfId", typeof(System.String), false, true, false, true, (int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.BvfId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesDetEntity", "CcaId", typeof(System.String), false, true, false, true, (int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.CcaId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesDetEntity", "FidCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.FidCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesDetEntity", "FidCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.FidCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesDetEntity", "FidId", typeof(System.String), true, false, false, false, (int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.FidId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesDetEntity", "FidUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.FidUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesDetEntity", "FidUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.FidUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesDetEntity", "NatId", typeof(System.String), false, true, false, true, (int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.NatId, 6, 0, 0);
			// RnkId is a nullable 12-character string here, with both key flags false.
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesDetEntity", "RnkId", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.RnkId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesDetEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesDetEntity", "VtyId", typeof(System.String), false, true, false, true, (int)BudgetCrwAssumpFixedInvoicesDetFieldIndex.VtyId, 6, 0, 0);
		}
		
		/// <summary>
		/// Describes the fixed invoices header entity, keyed by FihId. It has the same name,
		/// description, effective-from, active and audit layout as the other headers, but no VtyId
		/// or NatId field.
		/// </summary>
		private void InitBudgetCrwAssumpFixedInvoicesHdrEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetCrwAssumpFixedInvoicesHdrFieldIndex), "BudgetCrwAssumpFixedInvoicesHdrEntity");
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesHdrEntity", "FihCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesHdrEntity", "FihCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesHdrEntity", "FihDesc", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihDesc, 200, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesHdrEntity", "FihEffectiveFrom", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihEffectiveFrom, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesHdrEntity", "FihId", typeof(System.String), true, false, false, false, (int)BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesHdrEntity", "FihIsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihIsActive, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesHdrEntity", "FihName", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihName, 100, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesHdrEntity", "FihUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesHdrEntity", "FihUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpFixedInvoicesHdrFieldIndex.FihUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpFixedInvoicesHdrEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetCrwAssumpFixedInvoicesHdrFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes the seniority detail entity, keyed by SedId. PsyId, RnkId and SehId are
		/// foreign keys, with SehId matching the seniority header key registered next. VggId and
		/// VtyId are plain nullable strings of length 6.
		/// </summary>
		private void InitBudgetCrwAssumpSeniorityDetEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetCrwAssumpSeniorityDetFieldIndex), "BudgetCrwAssumpSeniorityDetEntity");
			// IsDefaultSeniority is a nullable Boolean, registered like the header active flags:
			// zero length, scale and precision, and no key flags.
			base.AddElementFieldInfo("BudgetCrwAssumpSeniorityDetEntity", "IsDefaultSeniority", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetCrwAssumpSeniorityDetFieldIndex.IsDefaultSeniority, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpSeniorityDetEntity", "PsyId", typeof(System.String), false, true, false, true, (int)BudgetCrwAssumpSeniorityDetFieldIndex.PsyId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpSeniorityDetEntity", "RnkId", typeof(System.String), false, true, false, true, (int)BudgetCrwAssumpSeniorityDetFieldIndex.RnkId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpSeniorityDetEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetCrwAssumpSeniorityDetFieldIndex.Rowguid, 0, 0, 0);
			// SedCost uses decimal(10,2), the same as FimCost, so its range also tops out at
			// 99999999.99.
			base.AddElementFieldInfo("BudgetCrwAssumpSeniorityDetEntity", "SedCost", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)BudgetCrwAssumpSeniorityDetFieldIndex.SedCost, 0, 2, 10);
			base.AddElementFieldInfo("BudgetCrwAssumpSeniorityDetEntity", "SedCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpSeniorityDetFieldIndex.SedCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpSeniorityDetEntity", "SedCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpSeniorityDetFieldIndex.SedCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpSeniorityDetEntity", "SedId", typeof(System.String), true, false, false, false, (int)BudgetCrwAssumpSeniorityDetFieldIndex.SedId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpSeniorityDetEntity", "SedUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpSeniorityDetFieldIndex.SedUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpSeniorityDetEntity", "SedUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpSeniorityDetFieldIndex.SedUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpSeniorityDetEntity", "SehId", typeof(System.String), false, true, false, true, (int)BudgetCrwAssumpSeniorityDetFieldIndex.SehId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpSeniorityDetEntity", "VggId", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpSeniorityDetFieldIndex.VggId, 6, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpSeniorityDetEntity", "VtyId", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpSeniorityDetFieldIndex.VtyId, 6, 0, 0);
		}
		
		/// <summary>
		/// Describes the seniority header entity, keyed by SehId, with a non-key VtyId of length 6.
		/// The registration order here starts with Rowguid and follows the field names, but each
		/// field's position comes from the enum value passed, not from the call order.
		/// </summary>
		private void InitBudgetCrwAssumpSeniorityHdrEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetCrwAssumpSeniorityHdrFieldIndex), "BudgetCrwAssumpSeniorityHdrEntity");
			base.AddElementFieldInfo("BudgetCrwAssumpSeniorityHdrEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetCrwAssumpSeniorityHdrFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpSeniorityHdrEntity", "SehCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpSeniorityHdrEntity", "SehCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpSeniorityHdrEntity", "SehDesc", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehDesc, 200, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpSeniorityHdrEntity", "SehEffectiveFrom", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehEffectiveFrom, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpSeniorityHdrEntity", "SehId", typeof(System.String), true, false, false, false, (int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpSeniorityHdrEntity", "SehIsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehIsActive, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpSeniorityHdrEntity", "SehName", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehName, 100, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpSeniorityHdrEntity", "SehUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpSeniorityHdrEntity", "SehUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpSeniorityHdrFieldIndex.SehUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpSeniorityHdrEntity", "VtyId", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpSeniorityHdrFieldIndex.VtyId, 6, 0, 0);
		}
		
		/// <summary>
		/// Describes the travel air fare cost entity, keyed by TrmId. It has nullable foreign keys
		/// CtsId, TrdId and TrhId, which match by name the travel air fare detail and travel header
		/// keys, plus one cost amount and audit fields.
		/// </summary>
		private void InitBudgetCrwAssumpTravelAirFareCostEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetCrwAssumpTravelAirFareCostFieldIndex), "BudgetCrwAssumpTravelAirFareCostEntity");
			base.AddElementFieldInfo("BudgetCrwAssumpTravelAirFareCostEntity", "CtsId", typeof(System.String), false, true, false, true, (int)BudgetCrwAssumpTravelAirFareCostFieldIndex.CtsId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpTravelAirFareCostEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetCrwAssumpTravelAirFareCostFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpTravelAirFareCostEntity", "TrdId", typeof(System.String), false, true, false, true, (int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrdId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpTravelAirFareCostEntity", "TrhId", typeof(System.String), false, true, false, true, (int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrhId, 12, 0, 0);
			// TrmCost is decimal(18,2), wider than the decimal(10,2) fixed invoices and seniority
			// costs. A value like 1234567890.25 fits here but would exceed precision 10 there.
			base.AddElementFieldInfo("BudgetCrwAssumpTravelAirFareCostEntity", "TrmCost", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrmCost, 0, 2, 18);
			base.AddElementFieldInfo("BudgetCrwAssumpTravelAirFareCostEntity", "TrmCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrmCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpTravelAirFareCostEntity", "TrmCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrmCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpTravelAirFareCostEntity", "TrmId", typeof(System.String), true, false, false, false, (int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrmId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpTravelAirFareCostEntity", "TrmUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrmUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpTravelAirFareCostEntity", "TrmUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpTravelAirFareCostFieldIndex.TrmUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes the travel air fare detail entity, keyed by TrdId, with foreign keys BtaId and
		/// NatId and the audit fields. It has no TrhId field, so the header is linked only through
		/// the cost entity's TrhId.
		/// </summary>
		private void InitBudgetCrwAssumpTravelAirFareDetEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetCrwAssumpTravelAirFareDetFieldIndex), "BudgetCrwAssumpTravelAirFareDetEntity");
			base.AddElementFieldInfo("BudgetCrwAssumpTravelAirFareDetEntity", "BtaId", typeof(System.String), false, true, false, true, (int)BudgetCrwAssumpTravelAirFareDetFieldIndex.BtaId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpTravelAirFareDetEntity", "NatId", typeof(System.String), false, true, false, true, (int)BudgetCrwAssumpTravelAirFareDetFieldIndex.NatId, 6, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpTravelAirFareDetEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetCrwAssumpTravelAirFareDetFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpTravelAirFareDetEntity", "TrdCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpTravelAirFareDetFieldIndex.TrdCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpTravelAirFareDetEntity", "TrdCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpTravelAirFareDetFieldIndex.TrdCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpTravelAirFareDetEntity", "TrdId", typeof(System.String), true, false, false, false, (int)BudgetCrwAssumpTravelAirFareDetFieldIndex.TrdId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpTravelAirFareDetEntity", "TrdUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpTravelAirFareDetFieldIndex.TrdUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpTravelAirFareDetEntity", "TrdUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpTravelAirFareDetFieldIndex.TrdUpdatedOn, 0, 0, 0);
		}
		
		/// <summary>
		/// Describes the travel header entity, keyed by TrhId. It has the same layout as the other
		/// headers except for its lengths: the description is limited to 100 characters and the
		/// name to 60.
		/// </summary>
		private void InitBudgetCrwAssumpTravelHdrEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(BudgetCrwAssumpTravelHdrFieldIndex), "BudgetCrwAssumpTravelHdrEntity");
			base.AddElementFieldInfo("BudgetCrwAssumpTravelHdrEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)BudgetCrwAssumpTravelHdrFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpTravelHdrEntity", "TrhCreatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpTravelHdrFieldIndex.TrhCreatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpTravelHdrEntity", "TrhCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpTravelHdrFieldIndex.TrhCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpTravelHdrEntity", "TrhDesc", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpTravelHdrFieldIndex.TrhDesc, 100, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpTravelHdrEntity", "TrhEffectiveFrom", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpTravelHdrFieldIndex.TrhEffectiveFrom, 0, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpTravelHdrEntity", "TrhId", typeof(System.String), true, false, false, false, (int)BudgetCrwAssumpTravelHdrFieldIndex.TrhId, 12, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpTravelHdrEntity", "TrhIsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)BudgetCrwAssumpTravelHdrFieldIndex.TrhIsActive, 0, 0, 0);
			// TrhName's maximum length of 60 is the shortest name limit in this file, where the
			// other header names allow 100.
			base.AddElementFieldInfo("BudgetCrwAssumpTravelHdrEntity", "TrhName", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpTravelHdrFieldIndex.TrhName, 60, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpTravelHdrEntity", "TrhUpdatedBy", typeof(System.String), false, false, false, true, (int)BudgetCrwAssumpTravelHdrFieldIndex.TrhUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("BudgetCrwAssumpTravelHdrEntity", "TrhUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)BudgetCrwAssumpTravelHdrFieldIndex.TrhUpdatedOn, 0, 0, 0);
		}

		#endregion
	}
}
