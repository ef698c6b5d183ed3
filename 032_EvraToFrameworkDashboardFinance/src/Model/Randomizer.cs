/*
 * Supplies the finance dashboard with fixed figures chosen by a switch on the menu item type or on
 * a company id. These figures are invoice status counts, per-vessel count rows, voucher rows and
 * pending-activity counters. Nothing is random and no state is kept: every call builds new
 * objects, so the same input always yields the same counts, and only the voucher dates move with
 * the current day. The per-vessel rows carry company ids that the voucher lookup accepts, but only
 * some of those ids have vouchers. Unmatched inputs return zero counts or an empty list rather
 * than throwing, except that a null menu item throws.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;
using EvraTo.Framework.Dashboard.Finance.Data;

namespace EvraTo.Framework.Dashboard.Finance.Model
{
    /// <summary>
    /// Has no fields, and each method returns objects it has just created, so results are never
    /// shared between calls.
    /// </summary>
    public class Randomizer
    {
        /// <summary>
        /// Builds a single summary of six invoice counts for the given menu item type. The identity
        /// strings, the pie-chart list and JournalAwaitingApproval are never set and keep their
        /// defaults.
        /// </summary>
        public static InvoiceSummaryCount GetInvoiceSummaryCountByIdentifier( UserMenuItem menuItem)
        {
            // Starts with every count at 0, every string null and the chart list null; the
            // matching case then overwrites six counts.
            var invoiceOverviewdata = new InvoiceSummaryCount();

            // menuItem must not be null, because reading its type throws NullReferenceException
            // otherwise. Types with no case here, such as PreExistingDataFinance and
            // VesselAnalyticsFinance, skip the switch and return the all-zero object.
            switch (menuItem.UserMenuItemType)
            {
                // These counts total 235 (15+30+96+62+12+20). They are set on their own and not
                // summed from the vessel rows: the three captain vessel rows have disputed counts
                // that add to 20, not 15.
                case UserMenuItemType.ManageCaptainSummaryFinance:
                    invoiceOverviewdata.DisputedCount = 15;
                    invoiceOverviewdata.PendingCount = 30;
                    invoiceOverviewdata.AvailableForPostCount = 96;
                    invoiceOverviewdata.AvailableForPaymentCount = 62;
                    invoiceOverviewdata.ConfirmCount = 12;
                    invoiceOverviewdata.FinalizeCount = 20;
                    break;
                case UserMenuItemType.ManageSuperintendentSummaryFinance:
                    invoiceOverviewdata.DisputedCount = 145;
                    invoiceOverviewdata.PendingCount = 165;
                    invoiceOverviewdata.AvailableForPostCount = 201;
                    invoiceOverviewdata.AvailableForPaymentCount = 103;
                    invoiceOverviewdata.ConfirmCount = 187;
                    invoiceOverviewdata.FinalizeCount = 206;
                    break;
                case UserMenuItemType.FleetSuperintendVesselDetailSummaryFinance:
                    invoiceOverviewdata.DisputedCount = 127;
                    invoiceOverviewdata.PendingCount = 113;
                    invoiceOverviewdata.AvailableForPostCount = 654;
                    invoiceOverviewdata.AvailableForPaymentCount = 251;
                    invoiceOverviewdata.ConfirmCount = 381;
                    invoiceOverviewdata.FinalizeCount = 268;
                    break;
                case UserMenuItemType.ComAgentVesselDetailSummaryFinance:
                    invoiceOverviewdata.DisputedCount = 124;
                    invoiceOverviewdata.PendingCount = 421;
                    invoiceOverviewdata.AvailableForPostCount = 178;
                    invoiceOverviewdata.AvailableForPaymentCount = 353;
                    invoiceOverviewdata.ConfirmCount = 202;
                    invoiceOverviewdata.FinalizeCount = 130;
                    break;
                // Matches the first captain row of GetInvoiceCountSummaryForVessels in every count
                // except FinalizeCount, which is 0 here and 10 there.
                case UserMenuItemType.VesselDetailSummaryFinance:
                    invoiceOverviewdata.DisputedCount = 5;
                    invoiceOverviewdata.PendingCount = 25;
                    invoiceOverviewdata.AvailableForPostCount = 46;
                    invoiceOverviewdata.AvailableForPaymentCount = 36;
                    invoiceOverviewdata.ConfirmCount = 8;
                    invoiceOverviewdata.FinalizeCount = 0;
                    break;
                // These three types are listed but set nothing, giving the same all-zero result as
                // a type with no case at all.
                case UserMenuItemType.ManageOwnerSummaryFinance:
                    break;
                case UserMenuItemType.ComAgentSummaryFinance:
                    break;
                case UserMenuItemType.NonCompleteAddressFinance:
                    break;
            }
            return invoiceOverviewdata;
        }

        /// <summary>
        /// Returns one InvoiceSummaryCount per vessel for the given menu item type, each row
        /// carrying a company id, vessel id, name, age, type and six status counts. Ages are
        /// strings, not numbers, so sorting them compares text, which puts "9" after "26".
        /// </summary>
        public static List<InvoiceSummaryCount> GetInvoiceCountSummaryForVessels(UserMenuItem menuItem)
        {
            // Returns an empty list for any type without a case. That includes
            // ComAgentVesselDetailSummaryFinance, ManageOwnerSummaryFinance,
            // ComAgentSummaryFinance and NonCompleteAddressFinance, even though the other two
            // menu-driven methods list them.
            var vesselOverviewInvoiceData = new List<InvoiceSummaryCount>();

            switch (menuItem.UserMenuItemType)
            {
                // Only this case sets JournalAwaitingApproval, to 0, 10 and 0; rows in every other
                // case keep 0. Company ids 4052 and 4193 here have vouchers in
                // GetVoucherDetailsByCoyId, while 3480 gets an empty voucher list.
                case UserMenuItemType.ManageCaptainSummaryFinance:
                    vesselOverviewInvoiceData.Add(new InvoiceSummaryCount
                    {
                        CoyId = "4052",
                        VesId = "GLAS00001996",
                        VesselName = "NORTHERN STAR",
                        VesselAge = "19",
                        VesselType = "Self Unloader",
                        DisputedCount = 5,
                        PendingCount = 25,
                        AvailableForPostCount = 46,
                        AvailableForPaymentCount = 36,
                        ConfirmCount = 8,
                        FinalizeCount = 10,
                        JournalAwaitingApproval = 0
                    });
                    vesselOverviewInvoiceData.Add(new InvoiceSummaryCount
                    {
                        CoyId = "3480",
                        VesId = "GLAS00010948",
                        VesselName = "Phoenix Beauty",
                        VesselAge = "19",
                        VesselType = "Tanker",
                        DisputedCount = 15,
                        PendingCount = 5,
                        AvailableForPostCount = 26,
                        AvailableForPaymentCount = 16,
                        ConfirmCount = 18,
                        FinalizeCount = 23,
                        JournalAwaitingApproval = 10
                    });

                    // This is the smallest captain row, with all six counts adding up to 7
                    // (0+1+3+2+1+0).
                    vesselOverviewInvoiceData.Add(new InvoiceSummaryCount
                    {
                        CoyId = "4193",
                        VesId = "MANI00005347",
                        VesselName = "Falcon Bay",
                        VesselAge = "19",
                        VesselType = "Tanker-Crude",
                        DisputedCount = 0,
                        PendingCount = 1,
                        AvailableForPostCount = 3,
                        AvailableForPaymentCount = 2,
                        ConfirmCount = 1,
                        FinalizeCount = 0,
                        JournalAwaitingApproval = 0
                    });
                    break;
                // Company id 2363 appears here and again in the fleet case, with different counts
                // in each. Of these three rows, only 2363 has vouchers in
                // GetVoucherDetailsByCoyId.
                case UserMenuItemType.ManageSuperintendentSummaryFinance:
                    vesselOverviewInvoiceData.Add(new InvoiceSummaryCount
                    {
                        CoyId = "2363",
                        VesId = "GLAT00004005",
                        VesselName = "Adaferra",
                        VesselAge = "19",
                        VesselType = "Tanker",
                        DisputedCount = 0,
                        PendingCount = 11,
                        AvailableForPostCount = 13,
                        AvailableForPaymentCount = 46,
                        ConfirmCount = 58,
                        FinalizeCount = 103
                    });
                    // Copies the six counts of the first captain row, 5, 25, 46, 36, 8 and 10,
                    // under a different company id.
                    vesselOverviewInvoiceData.Add(new InvoiceSummaryCount
                    {
                        CoyId = "3486",
                        VesId = "MUMB00008428",
                        VesselName = "ATHENIAN PHOENIX",
                        VesselAge = "26",
                        VesselType = "Bulk Carrier",
                        DisputedCount = 5,
                        PendingCount = 25,
                        AvailableForPostCount = 46,
                        AvailableForPaymentCount = 36,
                        ConfirmCount = 8,
                        FinalizeCount = 10
                    });

                    vesselOverviewInvoiceData.Add(new InvoiceSummaryCount
                    {
                        CoyId = "3237",
                        VesId = "GLAS00008715",
                        VesselName = "SOUTHERN CROSS",
                        VesselAge = "19",
                        VesselType = "Tanker",
                        DisputedCount = 1,
                        PendingCount = 30,
                        AvailableForPostCount = 14,
                        AvailableForPaymentCount = 22,
                        ConfirmCount = 20,
                        FinalizeCount = 8
                    });
                    break;
                // Company id 2368 here carries exactly the same counts as the single
                // VesselDetailSummaryFinance row, so the two lists agree for that company.
                case UserMenuItemType.FleetSuperintendVesselDetailSummaryFinance:
                    vesselOverviewInvoiceData.Add(new InvoiceSummaryCount
                    {
                        CoyId = "2363",
                        VesId = "GLAT00004005",
                        VesselName = "Adaferra",
                        VesselAge = "19",
                        VesselType = "Tanker",
                        DisputedCount = 5,
                        PendingCount = 25,
                        AvailableForPostCount = 46,
                        AvailableForPaymentCount = 36,
                        ConfirmCount = 8,
                        FinalizeCount = 10
                    });
                    vesselOverviewInvoiceData.Add(new InvoiceSummaryCount
                    {
                        CoyId = "2368",
                        VesId = "GLAT00003736",
                        VesselName = "ASHAHDA",
                        VesselAge = "9",
                        VesselType = "Tanker-Crude",
                        DisputedCount = 31,
                        PendingCount = 13,
                        AvailableForPostCount = 6,
                        AvailableForPaymentCount = 16,
                        ConfirmCount = 19,
                        FinalizeCount = 23
                    });

                    vesselOverviewInvoiceData.Add(new InvoiceSummaryCount
                    {
                        CoyId = "4766",
                        VesId = "GLAS00019510",
                        VesselName = "CABO FUJI",
                        VesselAge = "20",
                        VesselType = "Tanker-Crude",
                        DisputedCount = 1,
                        PendingCount = 11,
                        AvailableForPostCount = 12,
                        AvailableForPaymentCount = 6,
                        ConfirmCount = 9,
                        FinalizeCount = 20
                    });
                    break;
                // Returns one row, the same one listed second in the fleet case.
                case UserMenuItemType.VesselDetailSummaryFinance:
                    vesselOverviewInvoiceData.Add(new InvoiceSummaryCount
                    {
                        CoyId = "2368",
                        VesId = "GLAT00003736",
                        VesselName = "ASHAHDA",
                        VesselAge = "9",
                        VesselType = "Tanker-Crude",
                        DisputedCount = 31,
                        PendingCount = 13,
                        AvailableForPostCount = 6,
                        AvailableForPaymentCount = 16,
                        ConfirmCount = 19,
                        FinalizeCount = 23
                    });
                    break;
                // Same company and vessel as the VesselAnalyticsFinance case, but with non-zero
                // counts. The trailing comma after FinalizeCount is legal in a C# object
                // initializer.
                case UserMenuItemType.PreExistingDataFinance:
                    vesselOverviewInvoiceData.Add(new InvoiceSummaryCount
                    {
                        CoyId = "3396",
                        VesId = "GLAS00010267",
                        VesselName = "ALICE",
                        VesselAge = "5",
                        VesselType = "Tanker",
                        DisputedCount = 7,
                        PendingCount = 22,
                        AvailableForPostCount = 16,
                        AvailableForPaymentCount = 17,
                        ConfirmCount = 18,
                        FinalizeCount = 1,
                    });
                    break;
                // Returns one row with every count at 0 rather than an empty list, so a consumer
                // sees this vessel with nothing pending instead of seeing no vessels.
                case UserMenuItemType.VesselAnalyticsFinance:
                    vesselOverviewInvoiceData.Add(new InvoiceSummaryCount
                    {
                        CoyId = "3396",
                        VesId = "GLAS00010267",
                        VesselName = "ALICE",
                        VesselAge = "5",
                        VesselType = "Tanker",
                        DisputedCount = 0,
                        PendingCount = 0,
                        AvailableForPostCount = 0,
                        AvailableForPaymentCount = 0,
                        ConfirmCount = 0,
                        FinalizeCount = 0,
                    });
                    break;
            }

            // A new list is built on each call, so a caller can change it without affecting later
            // calls.
            return vesselOverviewInvoiceData;
        }

        /// <summary>
        /// Returns the voucher rows listed for one company id. The rows carry a journal type
        /// description taken from JournalType.SI or JournalType.GL through GetDescription, with
        /// entry dates set relative to today.
        /// </summary>
        public static List<GlApprovalVoucherDetails> GetVoucherDetailsByCoyId(string coyId)
        {

            var vesselOverviewInvoiceData = new List<GlApprovalVoucherDetails>();
            // The switch compares the whole string exactly, including case and spacing. A null id
            // or any unlisted id skips every case and yields an empty list, without throwing.
            switch (coyId)
            {
                case "4052":
                    // The entry date is DateTime.Today, so this voucher is always 0 days old on
                    // the day it is read.
                    vesselOverviewInvoiceData.Add(new GlApprovalVoucherDetails
                    {
                        CreatedBy = "Alex Morgan",
                        DateEntered = DateTime.Today,
                        JournalTypeDescription = JournalType.SI.GetDescription(),
                        NumberOfLines = 2,
                        VoucherId = "190106SI"
                    });
                    break;
                case "4193":
                    // Dates are offsets from DateTime.Today taken at call time, so ages stay
                    // fixed: this voucher is 125 days old whatever day the code runs.
                    vesselOverviewInvoiceData.Add(new GlApprovalVoucherDetails
                    {
                        CreatedBy = "Jamie Carter",
                        DateEntered = DateTime.Today.AddDays(-125),
                        JournalTypeDescription = JournalType.SI.GetDescription(),
                        NumberOfLines = 2,
                        VoucherId = "T00002V1"
                    });
                    // Voucher id 190106SI also appears under 4052 and 2363, so voucher ids are not
                    // unique across companies. Within each single list they are unique.
                    vesselOverviewInvoiceData.Add(new GlApprovalVoucherDetails
                    {
                        CreatedBy = "Alex Morgan",
                        DateEntered = DateTime.Today.AddDays(-50),
                        JournalTypeDescription = JournalType.GL.GetDescription(),
                        NumberOfLines = 2,
                        VoucherId = "190106SI"
                    });
                    break;
                // Produces four vouchers aged 22, 14, 63 and 125 days, returned in that order and
                // not sorted by date. Their line counts total 14 (2+4+6+2).
                case "2363":
                    vesselOverviewInvoiceData.Add(new GlApprovalVoucherDetails
                    {
                        CreatedBy = "Robin Hayes",
                        DateEntered = DateTime.Today.AddDays(-22),
                        JournalTypeDescription = JournalType.SI.GetDescription(),
                        NumberOfLines = 2,
                        VoucherId = "200106V1"
                    });
                    vesselOverviewInvoiceData.Add(new GlApprovalVoucherDetails
                    {
                        CreatedBy = "Robin Hayes",
                        DateEntered = DateTime.Today.AddDays(-14),
                        JournalTypeDescription = JournalType.GL.GetDescription(),
                        NumberOfLines = 4,
                        VoucherId = "200100V1"
                    });
                    vesselOverviewInvoiceData.Add(new GlApprovalVoucherDetails
                    {
                        CreatedBy = "Alex Morgan",
                        DateEntered = DateTime.Today.AddDays(-63),
                        JournalTypeDescription = JournalType.SI.GetDescription(),
                        NumberOfLines = 6,
                        VoucherId = "200130V1"
                    });
                    vesselOverviewInvoiceData.Add(new GlApprovalVoucherDetails
                    {
                        CreatedBy = "Alex Morgan",
                        DateEntered = DateTime.Today.AddDays(-125),
                        JournalTypeDescription = JournalType.GL.GetDescription(),
                        NumberOfLines = 2,
                        VoucherId = "190106SI"
                    });
                    break;
            }
            return vesselOverviewInvoiceData;
        }

        /// <summary>
        /// Fills one PendingActivitiesOverviewCount for the given menu item type. The Controller,
        /// ExchangeReval and RollAndClear families each have four counters named by period, plus
        /// three accrual counts.
        /// </summary>
        public static PendingActivitiesOverviewCount GetPendingActivitiesCount(UserMenuItem menuItem)
        {
            // When no case matches, the object is returned as it was constructed, with none of its
            // counters set here. Each listed case with values assigns the same 15 counters.
            var overviewData = new PendingActivitiesOverviewCount();
            switch (menuItem.UserMenuItemType)
            {
                // Controller counters here total 3 (2+1+0+0), and the three accrual counts total 5
                // (3+1+1).
                case UserMenuItemType.ManageCaptainSummaryFinance:
                    overviewData.ControllerOneMonthCount = 2;
                    overviewData.ControllerThreeMonthsCount = 1;
                    overviewData.ControllerSixMonthsCount = 0;
                    overviewData.ControllerNoDateCount = 0;
                    overviewData.ExchangeRevalNoDateCount = 1;
                    overviewData.ExchangeRevalOneMonthCount = 2;
                    overviewData.ExchangeRevalSixMonthsCount = 1;
                    overviewData.ExchangeRevalThreeMonthsCount = 0;
                    overviewData.RollAndClearOneMonthCount = 1;
                    overviewData.RollAndClearThreeMonthsCount = 0;
                    overviewData.RollAndClearSixMonthsCount = 0;
                    overviewData.RollAndClearTwelveMonthsCount = 2;
                    overviewData.PoAccrualCount = 3;
                    overviewData.InvoiceOrderAccrualCount = 1;
                    overviewData.OtherAccrualCount = 1;
                    break;
                // ExchangeReval counters here total 92 (11+33+14+34).
                case UserMenuItemType.ManageSuperintendentSummaryFinance:
                    overviewData.ControllerOneMonthCount = 12;
                    overviewData.ControllerThreeMonthsCount = 9;
                    overviewData.ControllerSixMonthsCount = 50;
                    overviewData.ControllerNoDateCount = 20;
                    overviewData.ExchangeRevalNoDateCount = 11;
                    overviewData.ExchangeRevalOneMonthCount = 33;
                    overviewData.ExchangeRevalSixMonthsCount = 14;
                    overviewData.ExchangeRevalThreeMonthsCount = 34;
                    overviewData.RollAndClearOneMonthCount = 25;
                    overviewData.RollAndClearThreeMonthsCount = 17;
                    overviewData.RollAndClearSixMonthsCount = 48;
                    overviewData.RollAndClearTwelveMonthsCount = 8;
                    overviewData.PoAccrualCount = 23;
                    overviewData.InvoiceOrderAccrualCount = 4;
                    overviewData.OtherAccrualCount = 13;
                    break;
                // RollAndClear counters here total 174 (12+60+30+72).
                case UserMenuItemType.FleetSuperintendVesselDetailSummaryFinance:
                    overviewData.ControllerOneMonthCount = 112;
                    overviewData.ControllerThreeMonthsCount = 102;
                    overviewData.ControllerSixMonthsCount = 65;
                    overviewData.ControllerNoDateCount = 78;
                    overviewData.ExchangeRevalNoDateCount = 15;
                    overviewData.ExchangeRevalOneMonthCount = 52;
                    overviewData.ExchangeRevalSixMonthsCount = 20;
                    overviewData.ExchangeRevalThreeMonthsCount = 42;
                    overviewData.RollAndClearOneMonthCount = 12;
                    overviewData.RollAndClearThreeMonthsCount = 60;
                    overviewData.RollAndClearSixMonthsCount = 30;
                    overviewData.RollAndClearTwelveMonthsCount = 72;
                    overviewData.PoAccrualCount = 34;
                    overviewData.InvoiceOrderAccrualCount = 21;
                    overviewData.OtherAccrualCount = 1;
                    break;
                // This type has counts here and in GetInvoiceSummaryCountByIdentifier, but
                // GetInvoiceCountSummaryForVessels returns no vessel rows for it.
                case UserMenuItemType.ComAgentVesselDetailSummaryFinance:
                    overviewData.ControllerOneMonthCount = 12;
                    overviewData.ControllerThreeMonthsCount = 9;
                    overviewData.ControllerSixMonthsCount = 25;
                    overviewData.ControllerNoDateCount = 22;
                    overviewData.ExchangeRevalNoDateCount = 13;
                    overviewData.ExchangeRevalOneMonthCount = 3;
                    overviewData.ExchangeRevalSixMonthsCount = 14;
                    overviewData.ExchangeRevalThreeMonthsCount = 14;
                    overviewData.RollAndClearOneMonthCount = 25;
                    overviewData.RollAndClearThreeMonthsCount = 17;
                    overviewData.RollAndClearSixMonthsCount = 26;
                    overviewData.RollAndClearTwelveMonthsCount = 82;
                    overviewData.PoAccrualCount = 1;
                    overviewData.InvoiceOrderAccrualCount = 24;
                    overviewData.OtherAccrualCount = 13;
                    break;
                // Equals the captain case except for ExchangeRevalOneMonthCount, which is 0 here
                // and 2 there, and RollAndClearThreeMonthsCount, which is 2 here and 0 there.
                case UserMenuItemType.VesselDetailSummaryFinance:
                    overviewData.ControllerOneMonthCount = 2;
                    overviewData.ControllerThreeMonthsCount = 1;
                    overviewData.ControllerSixMonthsCount = 0;
                    overviewData.ControllerNoDateCount = 0;
                    overviewData.ExchangeRevalNoDateCount = 1;
                    overviewData.ExchangeRevalOneMonthCount = 0;
                    overviewData.ExchangeRevalSixMonthsCount = 1;
                    overviewData.ExchangeRevalThreeMonthsCount = 0;
                    overviewData.RollAndClearOneMonthCount = 1;
                    overviewData.RollAndClearThreeMonthsCount = 2;
                    overviewData.RollAndClearSixMonthsCount = 0;
                    overviewData.RollAndClearTwelveMonthsCount = 2;
                    overviewData.PoAccrualCount = 3;
                    overviewData.InvoiceOrderAccrualCount = 1;
                    overviewData.OtherAccrualCount = 1;
                    break;
                // These types are listed with no assignments, so the result matches that of a type
                // with no case.
                case UserMenuItemType.ManageOwnerSummaryFinance:
                    break;
                case UserMenuItemType.ComAgentSummaryFinance:
                    break;
                case UserMenuItemType.NonCompleteAddressFinance:
                    break;
            }
            return overviewData;
        }
    }
}
