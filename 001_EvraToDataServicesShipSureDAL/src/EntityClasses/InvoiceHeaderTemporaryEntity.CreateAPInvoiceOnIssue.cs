/*
 * Builds an accounts-payable invoice header and its detail lines from this temporary invoice. It
 * first fills each temporary line's USD, EUR, base, header-currency and local amounts. Each amount
 * is either the line total, when the currencies already match, or the matching revaluation
 * conversion. It then sets the header fields, gets a primary key from a service-located generator,
 * and sums the line amounts into header totals. Next it chooses the journal type and negates the
 * totals for credit invoices. Last, it creates details, either paired with a group master
 * invoice's details or with schedule rates and attribute managers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Helpers;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    /// <summary>
    /// Entity class which represents the entity 'InvoiceHeaderTemporary'. <br/><br/>
    /// 
    /// </summary>
    [Serializable]
    public partial class InvoiceHeaderTemporaryEntity : CommonEntityBase
    {

        #region

        /// <summary>
        /// The method expects several things of its inputs. revaluationConversions must hold an
        /// entry for every line and target currency that differs from the line's currency, or First
        /// throws InvalidOperationException. InhIssueDate must have a value, and InvoiceNote must
        /// not be null.
        /// </summary>
        public InvoiceHeaderEntity CreateAPInvoiceOnIssue(
            string newApVoucherGenerated, bool isCreditInvoice, bool isIndirectInvoice,
            InvoiceHeaderEntity groupMasterAuthorizedInvoice,
            List<IndirectInvoiceDetails> indirectInvoiceDetailsoIssue, List<TableAttribute> rateScheduleDetailAttribute,
            List<AmountConversionDetail> revaluationConversions,
            List<AmountConversionDetail> revaluationConversionsListDetRecharge,
            string defaultInhSourceType, string defaultCrewInhOrigin, string defaultTechnicalInhOrigin, string userId)
        {
            var ack = -1;

            // ToList snapshots the collection so the lambda can update each temporary line in
            // place. A conversion matches a line when its FieldIdentifier equals the line number
            // as text, so Invline 3 matches "3".
            InvoiceDetailTemporaries.ToList().ForEach(id =>
            {
                // A USD line of 100 keeps 100 here. A EUR line instead takes the ToCurrencyAmount
                // of its USD conversion.
                id.LineItemUsd = id.CurId == EnumsHelper.GetKeyValue(CurrencyConstants.USD) ? id.LineItemTotal :
                    (from rc in revaluationConversions
                     where rc.FieldIdentifier == id.Invline.ToString()
                        && rc.ToCurrency == EnumsHelper.GetKeyValue(CurrencyConstants.USD)
                     select rc.ToCurrencyAmount).First();

                id.LineItemEur = id.CurId == EnumsHelper.GetKeyValue(CurrencyConstants.EUR) ? id.LineItemTotal :
                    (from rc in revaluationConversions
                     where rc.FieldIdentifier == id.Invline.ToString()
                        && rc.ToCurrency == EnumsHelper.GetKeyValue(CurrencyConstants.EUR)
                     select rc.ToCurrencyAmount).First();

                // Base currency is the destination company's CoyCurr. Local currency, further
                // down, is that company's CoyLocalCurr.
                id.LineItemBase = id.CurId == AcccompanyDestinationCoy.CoyCurr ? id.LineItemTotal :
                    (from rc in revaluationConversions
                     where rc.FieldIdentifier == id.Invline.ToString()
                        && rc.ToCurrency == AcccompanyDestinationCoy.CoyCurr
                     select rc.ToCurrencyAmount).First();

                // Header currency is this temporary invoice's own CurId, which is also copied onto
                // the new header.
                id.LineItemHcur = id.CurId == CurId ? id.LineItemTotal :
                    (from rc in revaluationConversions
                     where rc.FieldIdentifier == id.Invline.ToString()
                        && rc.ToCurrency == CurId
                     select rc.ToCurrencyAmount).First();

                id.LineItemLocal = id.CurId == AcccompanyDestinationCoy.CoyLocalCurr ? id.LineItemTotal :
                    (from rc in revaluationConversions
                     where rc.FieldIdentifier == id.Invline.ToString()
                        && rc.ToCurrency == AcccompanyDestinationCoy.CoyLocalCurr
                     select rc.ToCurrencyAmount).First();
            });
            // Status is authorized only when a group master invoice is supplied, and saved
            // otherwise. A note longer than 256 characters is cut to its first 256. A null or
            // blank note is copied as it is. The supplier payment date is the issue date plus
            // InhPaymentTerm days, so a term of 30 falls 30 days after issue.
            var invoiceHeader = new InvoiceHeaderEntity
            {
                CoyId = DstCoyId,
                InhStatus = groupMasterAuthorizedInvoice != null ? short.Parse(EnumsHelper.GetKeyValue(InvoiceStatus.AUTHORIZED)) : short.Parse(EnumsHelper.GetKeyValue(InvoiceStatus.SAVED)),
                CmpId = SrcCmpId,
                CurId = CurId,
                InhOrder = InhPonum,
                InhText = !string.IsNullOrWhiteSpace(InvoiceNote.Note) ? (InvoiceNote.Note.Length > 256 ? InvoiceNote.Note.Substring(0, 256) : InvoiceNote.Note) : InvoiceNote.Note,
                InhSupInv = InhInvoiceNum,
                InhDateSupInv = InhIssueDate,
                InhDateSupPay = InhIssueDate.Value.AddDays(InhPaymentTerm),
                InhDateRec = InhIssueDate,
                InhDateRecAct = DateTime.Now,
                InhAgentaccount = AcccompanySourceCoy.CoyGcode,
                InhOrderNo = InhCustRefNum,
                AstId = EnumsHelper.GetKeyValue(AccountsSourceType.CREDITNOTE),
                DepId = DepId,
                InhVoucher = newApVoucherGenerated,
                InhSourceType = defaultInhSourceType,
                ByPassAutoAuditing = true,
                InhCreatedOn = DateTime.Now,
                InhCreatedBy = userId,
                InhUpdatedOn = DateTime.Now,
                InhUpdatedBy = userId
            };
            // Only the Crew department gets the crew origin. Every other department value,
            // including one that matches no department, gets the technical origin.
            if (DepId == EnumsHelper.GetKeyValue(Departments.Crew))
            {
                invoiceHeader.InhOrigin = defaultCrewInhOrigin;
            }
            else
            {
                invoiceHeader.InhOrigin = defaultTechnicalInhOrigin;
            }
            // The key is generated after the other fields are set, because the generator is handed
            // the populated entity.
            IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
            invoiceHeader.InhId = primaryKeyGenerator.GeneratePrimaryKey(invoiceHeader);

            // These sums read the line amounts filled in by the loop above, so that loop must run
            // first.
            invoiceHeader.InhTotalCurr = InvoiceDetailTemporaries.Sum(d => d.LineItemHcur);
            invoiceHeader.InhTotalBase = InvoiceDetailTemporaries.Sum(d => d.LineItemBase);
            invoiceHeader.InhTotalUsd = InvoiceDetailTemporaries.Sum(d => d.LineItemUsd);
            invoiceHeader.InhTotalEuro = InvoiceDetailTemporaries.Sum(d => d.LineItemEur);
            invoiceHeader.InhTotalLocal = InvoiceDetailTemporaries.Sum(d => d.LineItemLocal);
            // CI is chosen only for a non-credit invoice whose base total is zero or positive. A
            // non-credit base total of -20 gives CR. A credit invoice always gets CR, since this
            // is decided before the totals are negated.
            invoiceHeader.InhJournalType = !isCreditInvoice && !(invoiceHeader.InhTotalBase < 0) ? EnumsHelper.GetKeyValue(JournalType.CI) : EnumsHelper.GetKeyValue(JournalType.CR);
            invoiceHeader.InhIndid = IndId;

            // Currency, base, USD, euro and local totals are reversed. With ack at -1, a base
            // total of 150 becomes -150.
            if (isCreditInvoice)
            {
                invoiceHeader.InhTotalCurr *= ack;
                invoiceHeader.InhTotalBase *= ack;
                invoiceHeader.InhTotalUsd *= ack;
                invoiceHeader.InhTotalEuro *= ack;
                invoiceHeader.InhTotalLocal *= ack;
            }

            // 1/ Create first level invoice (under a simple charge)
            if (groupMasterAuthorizedInvoice != null)
            {
                // This will ensure that the created invoice detail NO is the same as the group master detail NO and that the master join detail relation will be established.
                // Do not remove the FirstOrDefault() call as there can have more 2 or more data element in the gmdEnumerable set
                invoiceHeader.InvoiceDetails.AddRange(InvoiceDetailTemporaries
                            .GroupJoin(groupMasterAuthorizedInvoice.InvoiceDetails, d => d.Invline, gmd => gmd.IndRecNo, (d, gMasterDetails) =>
                                d.CreateAPInvoiceDetailOnIssue(isCreditInvoice, false, newApVoucherGenerated, gMasterDetails.FirstOrDefault(),
                                null, null, revaluationConversionsListDetRecharge, userId)
                            ).ToArray());
            }
            else
            {
                // Without a group master, each line looks up its schedule rate among the indirect
                // invoice details. When one is found, its detail attributes are wrapped in an
                // AttributeManager. When none is found, both the rate and the manager are passed
                // as null, and the group master detail is null.
                invoiceHeader.InvoiceDetails.AddRange(InvoiceDetailTemporaries.Select(d => new
                {
                    d,
                    i = d.GetScheduleRate(indirectInvoiceDetailsoIssue),
                })
                .Select(d => new
                {
                    d,
                    attManager = d.i != null ? new AttributeManager<InvoiceScheduleRateDetailsAttribute>(rateScheduleDetailAttribute, d.i.IsrDetailAttribute) : null
                })
                .Select(d => d.d.d.CreateAPInvoiceDetailOnIssue(isCreditInvoice, isIndirectInvoice, newApVoucherGenerated, null, d.attManager,
                    d.d.i, revaluationConversionsListDetRecharge, userId)
                ).ToArray());
            }

            // No save happens in this method; the header and its detail lines are returned as
            // built.
            return invoiceHeader;
        }

        #endregion
    }
}
