/*
 * Represents a temporary invoice header and its related records, and turns that header into new
 * entities. CopyToNewEntity copies every field value except the row guid and the invoice id.
 * CreateSupplierInvoiceOnIssue first fills each temporary detail line's amount in five currencies.
 * It then builds a registered purchase invoice for the source company whose totals are sums of
 * those amounts, negated for credit notes. It dereferences AcccompanySourceCoy, InvoiceNote and
 * InhIssueDate.Value, so all three must be set beforehand.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'InvoiceHeaderTemporary'.
	/// </summary>
	public partial class InvoiceHeaderTemporaryEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNRechargeRecoverySupportingDocEntity> _fNRechargeRecoverySupportingDocs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCurrencyOverrideEntity> _invoiceCurrencyOverrides;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailTemporaryEntity> _invoiceDetailTemporaries;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryAuditLogEntity> _invoiceHeaderTemporaryAuditLogs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceMappingEntity> _invoiceMappings;
		/// <summary>
		/// Two separate collections of the same InvoiceMappingEntity type, each kept in its own
		/// field.
		/// </summary>
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceMappingEntity> _invoiceMappings1;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoicePreCodeGroupMemberEntity> _invoicePreCodeGroupMembers;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceSupportingDocumentEntity> _invoiceSupportingDocuments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceTemporaryAuditLogEntity> _invoiceTemporaryAuditLogs;
		private AcccompanyEntity _acccompany;
		private AcccompanyEntity _acccompanyDestinationCoy;
		private AcccompanyEntity _acccompanySourceCoy;
		private BankDetailEntity _bankDetail;
		private InvoiceCreditNoteReasonEntity _invoiceCreditNoteReason;
		private InvoiceDocumentEntity _invoiceDocument;
		private TaxCodeEntity _taxCode;
		private CompanyEntity _company, _companyDestinationCompany, _companySourceCompany;
		private CurrencyEntity _currency;
		private DepartmentEntity _department;
		private InvoiceAddressPreambleEntity _invoiceAddressPreamble;
		/// <summary>
		/// Both of these fields refer to other rows of this same entity type.
		/// </summary>
		private InvoiceHeaderTemporaryEntity _reversedInvoiceHeaderTemporary;
		private InvoiceHeaderTemporaryEntity _invoiceHeaderTemporary1;
		private InvoiceNoteEntity _invoiceNote;
		private InvoiceTemporaryCreditNoteReasonMappingEntity _invoiceTemporaryCreditNoteReasonMapping;
		private InvoiceTemporaryCreditNoteReasonMappingEntity _invoiceTemporaryCreditNoteReasonMapping1;
		private InvoiceTemporaryOriginEntity _invoiceTemporaryOrigin;
		private InvoiceTemporaryVoidReasonEntity _invoiceTemporaryVoidReason;
		/// <summary>
		/// Static, so a single pair of dictionaries is shared by every instance of this class.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Creates a new entity of the requested type with the actual values of this object, except the row guid and the invoice id.</summary>
		/// <typeparam name="T">Type of entity to create</typeparam>
		/// <returns>The new entity</returns>
		public override T CopyToNewEntity<T>()
		{
			// Activator.CreateInstance<T> needs T to have a public parameterless constructor; each
			// copied value is then written into the new entity's field that has the same name.
			var toReturn = Activator.CreateInstance<T>();
			this.Fields.Where(f => (f.Name != "Rowguid" && f.Name != "InvId"))
						.ToList()
						.ForEach(f => toReturn.Fields[f.Name].CurrentValue = f.CurrentValue);

			return toReturn;
		}

		/// <summary> Creates a new entity, based on this temporary invoice to register on supplier-coy
		/// </summary>
		public InvoiceHeaderEntity CreateSupplierInvoiceOnIssue(string invoiceHeaderId, bool isCreditInvoice, bool isMultiPartInvoice, InvoiceHeaderEntity apInvoice, AcccompanyEntity sourceCoy, AccountSourceTypeEntity invoiceSource, List<EvraTo.DataServices.Shared.Contracts.Common.AmountConversionDetail> revaluationConversionsSales, string defaultInhOrigin, string defaultInhSourceType, string userId)
		{
			// Applied to the five header totals when a credit note is issued.
			var revsalesMultiplier = -1;

			InvoiceDetailTemporaries.ToList()
				.ForEach(id => {
					id.LineItemUsd = id.CurId == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.CurrencyConstants.USD)
						? id.LineItemTotal : revaluationConversionsSales.Where(rc => rc.FieldIdentifier == id.Invline.ToString() && rc.ToCurrency == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.CurrencyConstants.USD)).Select(rc => rc.ToCurrencyAmount).First();
					id.LineItemEur = id.CurId == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.CurrencyConstants.EUR)
						? id.LineItemTotal : revaluationConversionsSales.Where(rc => rc.FieldIdentifier == id.Invline.ToString() && rc.ToCurrency == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.CurrencyConstants.EUR)).Select(rc => rc.ToCurrencyAmount).First();
					// Base amount is expressed in the source company's currency.
					id.LineItemBase = id.CurId == AcccompanySourceCoy.CoyCurr
						? id.LineItemTotal : revaluationConversionsSales.Where(rc => rc.FieldIdentifier == id.Invline.ToString() && rc.ToCurrency == AcccompanySourceCoy.CoyCurr).Select(rc => rc.ToCurrencyAmount).First();
					// Hcur amount is expressed in this invoice's own currency, CurId.
					id.LineItemHcur = id.CurId == CurId
						? id.LineItemTotal : revaluationConversionsSales.Where(rc => rc.FieldIdentifier == id.Invline.ToString() && rc.ToCurrency == CurId).Select(rc => rc.ToCurrencyAmount).First();
					// Local amount is expressed in the source company's local currency.
					id.LineItemLocal = id.CurId == AcccompanySourceCoy.CoyLocalCurr
						? id.LineItemTotal : revaluationConversionsSales.Where(rc => rc.FieldIdentifier == id.Invline.ToString() && rc.ToCurrency == AcccompanySourceCoy.CoyLocalCurr).Select(rc => rc.ToCurrencyAmount).First();
				});

			// Stored on this temporary header from the freshly computed Hcur amounts, and left
			// positive even for credit notes.
			InhTotal = InvoiceDetailTemporaries.Sum(d => d.LineItemHcur);

			// Note text longer than 256 characters is cut to its first 256, while a null or
			// whitespace note is passed through unchanged. The supplier due date is the issue date
			// plus InhPaymentTerm days, so an issue date with a 30-day term gives a due date 30
			// days later.
			var purchaseInvoice = new InvoiceHeaderEntity
			{
				Acccompany = sourceCoy,
				AccountSourceType = invoiceSource,
				CoyId = SrcCoyId,
				InhStatus = short.Parse(EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.InvoiceStatus.Registered)),
				CmpId = SrcCmpId,
				CurId = CurId,
				InhOrder = InhPonum,
				InhText = !string.IsNullOrWhiteSpace(InvoiceNote.Note) ? (InvoiceNote.Note.Length > 256 ? InvoiceNote.Note.Substring(0, 256) : InvoiceNote.Note) : InvoiceNote.Note,
				InhSupInv = InhInvoiceNum,
				InhOrigin = defaultInhOrigin,
				Attribute = 1,
				InhSourceType = defaultInhSourceType,
				InhDateSupInv = InhIssueDate,
				InhDateSupPay = InhIssueDate.Value.AddDays(InhPaymentTerm),
				InhDateRec = InhIssueDate,
				InhDateRecAct = DateTime.Now,
				InhDatePost = InhIssueDate,
				InhDatePostAct = DateTime.Now,
				InhAgentaccount = AcccompanySourceCoy.CoyGcode
			};
			// With no destination company, InhVessel and InhAptype stay unset. The vendor check
			// runs first, so a company holding both the vendor and the external service provider
			// types gets "V".
			if (CompanyDestinationCompany != null)
			{
				purchaseInvoice.InhVessel = CompanyDestinationCompany.CmpAuxiliaryCode;
				if (CompanyDestinationCompany.Compservs.Any(cs => cs.CmtId == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Common.CompanyTypeEnum.Vendor)))
				{
					purchaseInvoice.InhAptype = "V";
				}
				else if (CompanyDestinationCompany.Compservs.Any(cs => cs.CmtId == EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Common.CompanyTypeEnum.External_service_provider)))
				{
					purchaseInvoice.InhAptype = "E";
				}
				else
				{
					purchaseInvoice.InhAptype = "C";
				}
			}
			// For multi-part invoices the AP invoice joins a group member created from the group
			// of the first pre-code group member. First throws if this header has no pre-code
			// group members.
			if (apInvoice != null)
			{
				purchaseInvoice.InhApvoucher = apInvoice.InhVoucher;
				if (isMultiPartInvoice)
				{
					UpdateOnIssueSalesInvoicePreCodeGroup(apInvoice.InhId);
					apInvoice.InvoiceHeaderGroup = this.InvoicePreCodeGroupMembers.First().InvoicePreCodeGroup.CreateAPInvoiceGroupMemberOnIssue(apInvoice.InhId);
					apInvoice.Attribute = 1;
				}
			}
			if (apInvoice != null || (!string.IsNullOrEmpty(InhPonum) && !string.IsNullOrEmpty(DstCoyId)))
			{
				purchaseInvoice.InhApcoy = DstCoyId;  //only apply the destination coy if this is a PONUM invoice for destination companies, or a multipart invoice
			}
			purchaseInvoice.InhDebtorCode = DstCmpId;
			purchaseInvoice.InhOrderNo = InhCustRefNum;
			purchaseInvoice.AstId = EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.AccountsSourceType.Invoice);
			purchaseInvoice.DepId = DepId;
			purchaseInvoice.InhVoucher = InhVoucher;
			purchaseInvoice.InhId = invoiceHeaderId;
			// The credit flag selects the journal type: OB for credit notes, OG otherwise.
			purchaseInvoice.InhJournalType = (isCreditInvoice ? EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.JournalType.OB) : EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Accounts.JournalType.OG));
			// All five totals are sums of the per-line amounts filled in above, so the currency
			// total equals InhTotal before any negation.
			purchaseInvoice.InhTotalCurr = InvoiceDetailTemporaries.Sum(d => d.LineItemHcur);
			purchaseInvoice.InhTotalBase = InvoiceDetailTemporaries.Sum(d => d.LineItemBase);
			purchaseInvoice.InhTotalUsd = InvoiceDetailTemporaries.Sum(d => d.LineItemUsd);
			purchaseInvoice.InhTotalEuro = InvoiceDetailTemporaries.Sum(d => d.LineItemEur);
			purchaseInvoice.InhTotalLocal = InvoiceDetailTemporaries.Sum(d => d.LineItemLocal);
			purchaseInvoice.InhIndid = IndId;
			// Credit notes negate all five totals, e.g. 250.00 becomes -250.00.
			if (isCreditInvoice)
			{
				purchaseInvoice.InhTotalCurr *= revsalesMultiplier;
				purchaseInvoice.InhTotalBase *= revsalesMultiplier;
				purchaseInvoice.InhTotalUsd *= revsalesMultiplier;
				purchaseInvoice.InhTotalEuro *= revsalesMultiplier;
				purchaseInvoice.InhTotalLocal *= revsalesMultiplier;
			}

			purchaseInvoice.ByPassAutoAuditing = true;

			// Created and updated times come from separate DateTime.Now calls and may differ
			// slightly.
			purchaseInvoice.InhCreatedOn = DateTime.Now;
			purchaseInvoice.InhCreatedBy = userId;
			purchaseInvoice.InhUpdatedOn = DateTime.Now;
			purchaseInvoice.InhUpdatedBy = userId;

			// The extra-info row is added only when at least one service-period bound is present.
			// It copies CoyId, InhVoucher and InhId from the new invoice, so it must follow the
			// assignments that set them.
			if (InhSrvPeriodFrom.HasValue || InhSrvPeriodTo.HasValue)
			{
				purchaseInvoice.InvoiceHDRExtraInfos.Add(new InvoiceHDRExtraInfoEntity
				{
					IheCoyId = purchaseInvoice.CoyId,
					IheVoucher = purchaseInvoice.InhVoucher,
					IheInhId = purchaseInvoice.InhId,
					IheSrvPeriodFrom = InhSrvPeriodFrom,
					IheSrvPeriodTo = InhSrvPeriodTo
				});
			}
			// Each temporary line builds its own supplier detail from the credit flag, this
			// header's voucher and the user id. ToArray materializes all lines before AddRange.
			purchaseInvoice.InvoiceDetails.AddRange(InvoiceDetailTemporaries.Select(d => d.CreateSupplierInvoiceDetailOnIssue(
				isCreditInvoice,
				InhVoucher,
				userId)).ToArray());
			return purchaseInvoice;
		}
		private bool _isValid;
	}
}
