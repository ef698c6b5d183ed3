using System;
using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Helpers;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'InvoiceHeaderTemporary'.<br/><br/></summary>
	public partial class InvoiceHeaderTemporaryEntity : CommonEntityBase
	{
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		
		
		
		public virtual EntityCollection<InvoiceDetailTemporaryEntity> InvoiceDetailTemporaries  { get; }
		public virtual EntityCollection<InvoicePreCodeGroupMemberEntity> InvoicePreCodeGroupMembers  { get; }
		public virtual CompanyEntity CompanyDestinationCompany { get; set; }
		public virtual CompanyEntity CompanySourceCompany { get; set; }
		public virtual CurrencyEntity Currency { get; set; }

		public InvoiceComparatorEntity CreateAPComparatorOnIssue(IList<TableAttribute> attributeDefinitionsForInvoiceDetail, bool isCreditInvoice)
		{
			// Multiplier used to flip the sign of every amount on a credit invoice.
			int adb = -1;

			var invoiceComparator = new InvoiceComparatorEntity();
			// Materialised once so each line's attributes are decoded a single time for the five
			// bucket sums below.
			var invoiceDetails = InvoiceDetailTemporaries
				.Select(invDet =>
					new
					{
						invDet,
						attributeManager = new AttributeManager<TemporaryInvoiceDetailAttribute>(attributeDefinitionsForInvoiceDetail, invDet.Attribute)
					})
				.Select(d => new
				{
					InvoiceDetail = d.invDet,
					IsVat = d.attributeManager.AttributeExists(TemporaryInvoiceDetailAttribute.ApComparatorVat),
					IsFreight = d.attributeManager.AttributeExists(TemporaryInvoiceDetailAttribute.ApComparatorFreight),
					IsTax1 = d.attributeManager.AttributeExists(TemporaryInvoiceDetailAttribute.ApComparatorTax),
					IsTax2 = d.attributeManager.AttributeExists(TemporaryInvoiceDetailAttribute.ApComparatorTaxType2),
					IsTax3 = d.attributeManager.AttributeExists(TemporaryInvoiceDetailAttribute.ApComparatorTaxType3)
				})
				.ToArray();
			// Both related companies must be loaded before this call; a null navigation throws
			// here.
			invoiceComparator.VesselName = CompanyDestinationCompany.CmpName;
			invoiceComparator.CoyId = DstCoyId;
			invoiceComparator.OrdOrderNo = InhPonum;
			invoiceComparator.SupplierName = CompanySourceCompany.CmpName;
			invoiceComparator.Currency = CurId;
			invoiceComparator.InvoiceNumber = InhInvoiceNum;
			// GoodsValue sums every detail line, including those flagged as VAT, freight or tax,
			// so it is not a net-of-tax figure.
			invoiceComparator.GoodsValue = InvoiceDetailTemporaries.Sum(d => d.LineItemHcur);
			// A line carrying several comparator attributes is counted in each matching bucket, so
			// the buckets can overlap.
			invoiceComparator.Vat = invoiceDetails.Where(d => d.IsVat).Sum(d => d.InvoiceDetail.LineItemHcur);
			invoiceComparator.Freight = invoiceDetails.Where(d => d.IsFreight).Sum(d => d.InvoiceDetail.LineItemHcur);
			invoiceComparator.Tax1 = invoiceDetails.Where(d => d.IsTax1).Sum(d => d.InvoiceDetail.LineItemHcur);
			invoiceComparator.Tax2 = invoiceDetails.Where(d => d.IsTax2).Sum(d => d.InvoiceDetail.LineItemHcur);
			invoiceComparator.Tax3 = invoiceDetails.Where(d => d.IsTax3).Sum(d => d.InvoiceDetail.LineItemHcur);
			// TotalAmount comes from the header total, not from the detail lines, so it need not
			// equal the sum of the buckets.
			invoiceComparator.TotalAmount = InhTotal;
			invoiceComparator.InvoiceDate = InhIssueDate;
			invoiceComparator.AuthStatus = InvoiceComparatorStatus.Pending; // Pending as can be approved multiple times by different roles
			// The journal type is set before the credit negation below, so a positive TotalAmount
			// on a credit invoice still yields CreditNote, and a negative total marks a credit
			// note even when isCreditInvoice is false.
			invoiceComparator.InhJournaltype = isCreditInvoice || invoiceComparator.TotalAmount < 0 ? JournalType.CreditNote.GetKeyValue() : JournalType.TaxInvoice.GetKeyValue();
			invoiceComparator.OmnidocsCorrect = 0;
			invoiceComparator.IsAuthMailSent = 0;
			invoiceComparator.IsProcessed = 0;
			invoiceComparator.Source = "Group";
			invoiceComparator.SupplierId = SrcCmpId;
			invoiceComparator.IsPartInvoice = 0;
			invoiceComparator.OmniDocsUrl = "View Invoice";
			// Only credit invoices are negated; a negative total on a non-credit invoice keeps its
			// sign. Example: GoodsValue 120.00 and TotalAmount 144.00 on a credit invoice become
			// -120.00 and -144.00. Null amounts stay null.
			if (isCreditInvoice)
			{
				if (invoiceComparator.GoodsValue.HasValue) invoiceComparator.GoodsValue = invoiceComparator.GoodsValue * adb;
				if (invoiceComparator.Vat.HasValue) invoiceComparator.Vat = invoiceComparator.Vat * adb;
				if (invoiceComparator.Freight.HasValue) invoiceComparator.Freight = invoiceComparator.Freight * adb;
				if (invoiceComparator.Tax1.HasValue) invoiceComparator.Tax1 = invoiceComparator.Tax1 * adb;
				if (invoiceComparator.Tax2.HasValue) invoiceComparator.Tax2 = invoiceComparator.Tax2 * adb;
				if (invoiceComparator.Tax3.HasValue) invoiceComparator.Tax3 = invoiceComparator.Tax3 * adb;
				if (invoiceComparator.TotalAmount.HasValue) invoiceComparator.TotalAmount = invoiceComparator.TotalAmount * adb;
			}
			return invoiceComparator;
		}

		public void UpdateOnIssueSalesInvoice(List<TableAttribute> attributeDefinitionsForInvoiceHeader, CompanyEntity apCompany, string newVoucherNumberGenerated, string newSupplierInvoiceNumberGenerated, string currentInvId, string invoiceDocumentId, string userId)
		{
			// Both dates are set to today's date with no time part, so the issue and invoice dates
			// always match on issue.
			InhIssueDate = DateTime.Now.Date;
			InhInvoiceDate = DateTime.Now.Date;
			InhVoucher = newVoucherNumberGenerated;
			IndId = invoiceDocumentId;
			var attributeManager = new AttributeManager<TemporaryInvoiceHeaderAttribute>(attributeDefinitionsForInvoiceHeader, Attribute);
			// Group handling needs the PreCodeGroup flag, a destination company and at least one
			// group membership; otherwise only the invoice number is set.
			if (attributeManager.AttributeExists(TemporaryInvoiceHeaderAttribute.PreCodeGroup) &&
				!string.IsNullOrWhiteSpace(DstCoyId) && InvoicePreCodeGroupMembers.Any()
				)
			{
				// All members share one group, so the first membership is enough to reach it. The
				// current invoice is excluded here and flagged separately below.
				var otherInvoicePreCodeGroupMembers = InvoicePreCodeGroupMembers.First().InvoicePreCodeGroup
					.InvoicePreCodeGroupMembers.Where(igm => igm.InvId != currentInvId).ToArray();
				for (var i = 0; i < otherInvoicePreCodeGroupMembers.Length; i++)
				{
					var otherAttributeManager = new AttributeManager<TemporaryInvoiceHeaderAttribute>(attributeDefinitionsForInvoiceHeader, otherInvoicePreCodeGroupMembers[i].InvoiceHeaderTemporary.Attribute);
					otherAttributeManager.AddAttribute(TemporaryInvoiceHeaderAttribute.PreCodeGroupOnIssueCompleted);
					// Writes the flag back to each sibling header, so those entities change and
					// must be saved with this one.
					otherInvoicePreCodeGroupMembers[i].InvoiceHeaderTemporary.Attribute = (int)otherAttributeManager.CurrentAttributeValue;
				}
				InhInvoiceNum = newSupplierInvoiceNumberGenerated;
				attributeManager.AddAttribute(TemporaryInvoiceHeaderAttribute.PreCodeGroupOnIssueCompleted);
			}
			else
			{
				InhInvoiceNum = newSupplierInvoiceNumberGenerated;
			}

			// CrewInvoice is cleared only when the AP company has none of the BD or BT service
			// types. A null apCompany leaves the flag as it is.
			if (apCompany != null && apCompany.Compservs.All(cs => cs.CmtId != CompanyTypeEnum.BD.GetKeyValue() && cs.CmtId != CompanyTypeEnum.BT.GetKeyValue()))
			{
				attributeManager.RemoveAttribute(TemporaryInvoiceHeaderAttribute.CrewInvoice); // On second time issue of this invoice, we will not look for crew placements
			}
			// Adding SalesInvoice and removing Draft and Pending turns this draft into an issued
			// invoice. Attribute is rewritten only after all flag changes are applied.
			attributeManager.AddAttribute(TemporaryInvoiceHeaderAttribute.SalesInvoice);
			attributeManager.RemoveAttribute(TemporaryInvoiceHeaderAttribute.Draft);
			attributeManager.RemoveAttribute(TemporaryInvoiceHeaderAttribute.Pending);

			Attribute = (int)attributeManager.CurrentAttributeValue;
			ByPassAutoAuditing = true; // Need issued records to have this new information to be recorded in audit
			// InhUpdatedOn keeps the full timestamp, unlike the two date-only fields above.
			InhUpdatedOn = DateTime.Now;
			InhUpdatedBy = userId;
		}
		/// <summary>
		/// PreviousInhId is recorded only on the first issue of the group; later issues only
		/// increase IssuedCount. This needs at least one group membership, or First throws.
		/// </summary>
		private void UpdateOnIssueSalesInvoicePreCodeGroup(string previousInhId)
		{
			var preCodeGroup = InvoicePreCodeGroupMembers.First().InvoicePreCodeGroup;
			if(preCodeGroup.IssuedCount == 0)
			{
				preCodeGroup.PreviousInhId = previousInhId;
			}
			preCodeGroup.IssuedCount++;
		}
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static InvoiceHeaderTemporaryEntity()
		{
			SetupCustomPropertyHashtables();
		}


		/// <summary>Creates a new InvoiceHeaderTemporaryEntity object.</summary>
		public InvoiceHeaderTemporaryEntity() : base("InvoiceHeaderTemporaryEntity")
		{
			InitClassEmpty(null, null);
		}


		/// <summary>Creates a new InvoiceHeaderTemporaryEntity object using the passed in IEntityFields object, where the field values will be used to initialize the new instance.</summary>
		/// <param name="fields">Fields object to use for initialization.</param>
		/// <exception cref="System.ArgumentNullException">If fields is null</exception>
		/// <exception cref="SD.LLBLGen.Pro.ORMSupportClasses.ORMQueryConstructionException">If the Fields collection count doesn't match the field count of this entity</exception>
		public InvoiceHeaderTemporaryEntity(IEntityFields2 fields) : base("InvoiceHeaderTemporaryEntity")
		{
			InitClassEmpty(null, fields);
		}


		/// <summary>Creates a new InvoiceHeaderTemporaryEntity object using the passed in IValidator object to validate the entity. No authorizer is used.</summary>
		/// <param name="validator">The validator object to use.</param>
		/// <remarks>Authorization is not performed.</remarks>
		public InvoiceHeaderTemporaryEntity(IValidator validator): base("InvoiceHeaderTemporaryEntity")
		{
			InitClassEmpty(validator, null);
		}

				
		
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity object using the specified values to populate the primary and unique key fields.</summary>
		/// <remarks>Authorization is not performed.</remarks>
		public InvoiceHeaderTemporaryEntity(string invId) : base("InvoiceHeaderTemporaryEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set; all other fields keep the defaults from InitClassEmpty.
			InvId = invId;
		}
		
		/// <summary>Creates a new InvoiceHeaderTemporaryEntity object. This constructor is most likely used in an inheritance hierarchy to pass along a Validator to prevent double initialization of the same entity.</summary>
		/// <param name="invId"></param>
		/// <param name="validator">The IValidator implementation to use when validating the object.</param>
		/// <remarks>Authorization is not performed.</remarks>
		public InvoiceHeaderTemporaryEntity(string invId, IValidator validator) : base("InvoiceHeaderTemporaryEntity")
		{
			InitClassEmpty(validator, null);
			InvId = invId;
		}
	
	}
}
