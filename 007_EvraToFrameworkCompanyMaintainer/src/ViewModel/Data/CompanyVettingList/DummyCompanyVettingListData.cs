/*
 * Builds a fixed, hard-coded set of fifteen company vetting records and looks up a single record
 * by its id. GetCompanyVettingDummyData constructs a brand-new list on each call, with dates
 * computed from the current clock, so its results shift with the time of the call and callers
 * never share instances. GetCompanyDummyDetail calls it and searches the fresh list, so every
 * lookup also rebuilds all fifteen records. No state is kept between calls and no order of calls
 * is required.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Data.CompanyVettingList
{
    /// <summary>
    /// Only static members and no fields, so an instance of this class holds nothing.
    /// </summary>
    public class DummyCompanyVettingListData
    {
        /// <summary>
        /// Returns records CMVV0001 to CMVV0015 in that order. Status, StatusId, VettingStatusKPI
        /// and VettingStatusTitle move together: GLAS00000008 with RV (4 records), GLAS00000009
        /// with VP (4), GLAS00000010 with PS (6) and GLAS00000011 with A (1), for 15 in all.
        /// RequestType splits into 6 New, 5 Amendment and 4 Renewal, and IsAmendmentType is true
        /// exactly for the Amendment records.
        /// </summary>
        public static List<CompanyVettingItem> GetCompanyVettingDummyData()
        {
            // Items are added in declaration order, which is the order callers see and the order
            // FirstOrDefault scans in the lookup below.
            List<CompanyVettingItem> companiesLst = new List<CompanyVettingItem>();
            // RV record with no VettingDate or VettingBy, as for every RV record here. Its
            // LastUpdated, ReqDate and ValidateDate use DateTime.Now.Date, so they fall at
            // midnight three days back instead of keeping the current time of day. For example, a
            // call at 14:30 yields midnight three days earlier for all three fields.
            companiesLst.Add(new CompanyVettingItem
            {
                CompanyId = "CMVV0001",
                Name = "Pi-Techniques",
                Country = "India",
                CategoryId = "CompanyCat4",
                Category = "Accounts",
                StatusId = "GLAS00000008",
                Status = "Ready for Vetting",
                CompanyTypeId = "CompanyType3",
                Type = "All Company Offices",
                LastUpdated = DateTime.Now.Date.AddDays(-3),
                ReqDate = DateTime.Now.Date.AddDays(-3),
                ReqBy = "Alex R",
                ValidateDate = DateTime.Now.Date.AddDays(-3),
                ValidateBy = "Sam P",
                Address = "32-C, Nariman Point, Mumbai - 400001",
                Town = "Mumbai",
                State = "Maharashtra",
                FormalTitle = "Accounting Company",
                ZipCode = "40001",
                RenewalDate = DateTime.Now.Date.AddDays(-15),
                EffectiveDate = DateTime.Now.Date,
                TemplateName = "Generic 1",
                VettingStatusKPI = VettingStatusKPI.RV,
                VettingStatusTitle = "RV",
                RequestType = "New",
                IsAmendmentType = false
            });
            // The only record with IsQuestionFailed set. Its Status holds two lines separated by a
            // newline, so an exact match on "Vetting In Progress" finds CMVV0004, CMVV0013 and
            // CMVV0014 but not this record, even though all four share StatusId GLAS00000009.
            // ValidateDate and VettingDate keep the time of day, while ReqDate uses only the Date
            // part.
            companiesLst.Add(new CompanyVettingItem
            {
                CompanyId = "CMVV0002",
                Name = "Atlantic",
                Country = "India",
                Status = "Vetting In Progress\nVetting Failed for one or more vetting titles",
                StatusId = "GLAS00000009",
             CompanyTypeId = "CompanyType6",
                Type = "Effective Group Company",
                CategoryId = "CompanyCat5",
                Category = "Global",
                LastUpdated = DateTime.Now.Date,
                ReqDate = DateTime.Now.Date,
                ReqBy = "Alex R",
                ValidateDate = DateTime.Now,
                ValidateBy = "Sam P",
                VettingDate = DateTime.Now,
                VettingBy = "Jordan",
                Address = "60, Marine Lines",
                Town = "Mumbai",
                State = "Maharashtra",
                FormalTitle = "Indian Atlantic",
                ZipCode = "40001",
                RenewalDate = DateTime.Now.Date.AddDays(-20),
                EffectiveDate = DateTime.Now,
                TemplateName = "Marine 1",
                VettingStatusKPI = VettingStatusKPI.VP,
                VettingStatusTitle = "VP",
                IsQuestionFailed = true,
                RequestType = "New",
                IsAmendmentType = false
            });
            // First Amendment record. IsAmendmentType is true and CompanyService is set, as for
            // each Amendment record in this list; New and Renewal records leave CompanyService
            // unset. EffectiveDate is twenty days back at the current time of day, while
            // RenewalDate is 35 days back at midnight.
            companiesLst.Add(new CompanyVettingItem
            {
                CompanyId = "CMVV0003",
                Name = "Pacific",
                Country = "India",
                Status = "Pending Sign Off",
                StatusId = "GLAS00000010",
            CompanyTypeId = "CompanyType8",
                Type = "Purchase Supplier",
                CategoryId = "CompanyCat7",
                Category = "Ship Man",
                LastUpdated = DateTime.Now,
                ReqDate = DateTime.Now,
                ReqBy = "Alex R",
                ValidateDate = DateTime.Now,
                ValidateBy = "Sam P",
                VettingDate = DateTime.Now,
                VettingBy = "Jordan",
                Address = "Daadr",
                Town = "Mumbai",
                State = "Maharashtra",
                FormalTitle = "Pacific India",
                ZipCode = "40008",
                RenewalDate = DateTime.Now.Date.AddDays(-35),
                EffectiveDate = DateTime.Now.AddDays(-20),
                TemplateName = "Generic 2",
                VettingStatusKPI = VettingStatusKPI.PS,
                VettingStatusTitle = "PS",
                RequestType = "Amendment",
                IsAmendmentType = true,
                CompanyService ="Purchase Supplier (PSUPP)"
            });
            // Amendment record in the VP group whose dates step back one day per stage: ReqDate
            // three days, ValidateDate two, VettingDate one, all at the current time of day.
            // LastUpdated is five days back, which is earlier than the request itself.
            companiesLst.Add(new CompanyVettingItem
            {
                CompanyId = "CMVV0004",
                Name =  "3 Ocean",
                Country = "Germany",
                StatusId = "GLAS00000009",
                Status = "Vetting In Progress",
             CompanyTypeId = "CompanyType4",
                Type = "Broker",
                CategoryId = "CompanyCat9",
                Category = "Crew",
                LastUpdated = DateTime.Now.AddDays(-5),
                ReqDate = DateTime.Now.AddDays(-3),
                ReqBy = "Casey L",
                ValidateDate = DateTime.Now.AddDays(-2),
                ValidateBy = "Jordan",
                VettingDate = DateTime.Now.AddDays(-1),
                VettingBy = "Sam",
                Address = "NA",
                Town = "Pune",
                State = "Maharashtra",
                FormalTitle = "3 Ocean",
                ZipCode = "40076",
                RenewalDate = DateTime.Now.Date.AddDays(-47),
                EffectiveDate = DateTime.Now.AddDays(-5),
                TemplateName = "Generic 1",
                VettingStatusKPI = VettingStatusKPI.VP,
                VettingStatusTitle = "VP",
                RequestType = "Amendment",
                IsAmendmentType = true,
                CompanyService = "Supplier (SUPP)"
            });
            // Renewal record in the PS group. Its Status text is written with a hyphen, unlike the
            // other five GLAS00000010 records. Grouping by the Status string would therefore split
            // the six pending-sign-off records, while StatusId or VettingStatusKPI keeps them
            // together.
            companiesLst.Add(new CompanyVettingItem
            {
                CompanyId = "CMVV0005",
                Name ="INS",
                Country = "Sri Lanka",
                StatusId = "GLAS00000010",
                Status = "Pending Sign-Off",
                CompanyTypeId = "CompanyType7",
                Type = "Manufacture",
                CategoryId = "CompanyCat2",
                Category = "HSEQ",
                LastUpdated = DateTime.Now.AddDays(-10),
                ReqDate = DateTime.Now.AddDays(-8),
                ReqBy = "Casey L",
                ValidateDate = DateTime.Now,
                ValidateBy = "Sam P",
                VettingDate = DateTime.Now,
                VettingBy = "Jordan",
                Address = "NA",
                Town = "Colombo",
                State = "Colombo",
                FormalTitle = "INS",
                ZipCode = "40076",
                RenewalDate = DateTime.Now.Date.AddDays(-55),
                EffectiveDate = DateTime.Now.AddDays(-5),
                TemplateName = "Generic 2",
                VettingStatusKPI = VettingStatusKPI.PS,
                VettingStatusTitle = "PS",
                RequestType = "Renewal",
                IsAmendmentType = false
            });
            // Amendment record with CompanyType6. The same CompanyTypeId appears on CMVV0002,
            // CMVV0013, CMVV0014 and CMVV0015 with the same Type text, so type ids and labels stay
            // paired across records.
            companiesLst.Add(new CompanyVettingItem
            {
                CompanyId = "CMVV0006",
                Name = "Vikrant",
                Country = "Germany",
                StatusId = "GLAS00000010",
                Status = "Pending Sign Off",
             CompanyTypeId = "CompanyType6",
                Type = "Effective Group Company",
                CategoryId = "CompanyCat3",
                Category = "Procurement",
                LastUpdated = DateTime.Now.AddDays(-7),
                ReqDate = DateTime.Now.AddDays(-3),
                ReqBy = "Sam",
                ValidateDate = DateTime.Now.AddDays(-2),
                ValidateBy = "Jordan",
                VettingDate = DateTime.Now.AddDays(-1),
                VettingBy = "Casey",
                Address = "NA",
                Town = "Zurich",
                State = "Zurich",
                FormalTitle = "Vikrant Special",
                ZipCode = "40076",
                RenewalDate = DateTime.Now.Date.AddDays(-65),
                EffectiveDate = DateTime.Now.AddDays(-4),
                TemplateName = "Marine 1",
                VettingStatusKPI = VettingStatusKPI.PS,
                VettingStatusTitle = "PS",
                RequestType = "Amendment",
                IsAmendmentType = true,
                CompanyService = "Purchase Supplier (PSUPP)"
            });
            // RV record whose RenewalDate, 75 days before today's midnight, is the oldest in the
            // list. Every RenewalDate here is DateTime.Now.Date shifted back between 15 and 75
            // days, so all renewals are already past at the time of the call.
            companiesLst.Add(new CompanyVettingItem
            {
                CompanyId = "CMVV0007",
                Name = "Elantra",
                Country = "Poland",
                StatusId = "GLAS00000008",
                Status = "Ready for Vetting",
                CompanyTypeId = "CompanyType2",
                Type = "Agent",
                CategoryId = "CompanyCat6",
                Category = "Marine",
                LastUpdated = DateTime.Now.AddDays(-8),
                ReqDate = DateTime.Now.AddDays(-3),
                ReqBy = "Casey",
                ValidateDate = DateTime.Now.AddDays(-2),
                ValidateBy = "Jordan",
                Address = "NA",
                Town = "Berlin",
                State = "NA",
                FormalTitle = "Elantra Special",
                ZipCode = "40076",
                RenewalDate = DateTime.Now.Date.AddDays(-75),
                EffectiveDate = DateTime.Now.AddDays(-4),
                TemplateName = "Generic 1",
                VettingStatusKPI = VettingStatusKPI.RV,
                VettingStatusTitle = "RV",
                RequestType = "New",
                IsAmendmentType = false
            });
            // Another RV record. CompanyType3 and CompanyCat4 carry the same Type and Category
            // text as on CMVV0001 and CMVV0009, so code that matches on either the ids or the
            // labels finds the same records.
            companiesLst.Add(new CompanyVettingItem
            {
                CompanyId = "CMVV0008",
                Name = "3C Jaquaer",
                Country = "India",
                CategoryId = "CompanyCat4",
                Category = "Accounts",
                StatusId = "GLAS00000008",
                Status = "Ready for Vetting",
                CompanyTypeId = "CompanyType3",
                Type = "All Company Offices",
                LastUpdated = DateTime.Now.Date.AddDays(-3),
                ReqDate = DateTime.Now.Date.AddDays(-3),
                ReqBy = "Alex R",
                ValidateDate = DateTime.Now.Date.AddDays(-3),
                ValidateBy = "Sam P",
                Address = "32-C, MG Road, Dockyard, Mumbai - 400001",
                Town = "Mumbai",
                State = "Maharashtra",
                FormalTitle = "Accounting Company",
                ZipCode = "40001",
                RenewalDate = DateTime.Now.Date.AddDays(-15),
                EffectiveDate = DateTime.Now.Date,
                TemplateName = "Generic 3",
                VettingStatusKPI = VettingStatusKPI.RV,
                VettingStatusTitle = "RV",
                RequestType = "New",
                IsAmendmentType = false
            });
            // RV record. Like CMVV0001 and CMVV0008, its first three dates are the same midnight
            // three days back, so a sort by LastUpdated ties these three records and leaves their
            // order to how the sort treats equal keys.
            companiesLst.Add(new CompanyVettingItem
            {
                CompanyId = "CMVV0009",
                Name = "Carrier",
                Country = "France",
                CategoryId = "CompanyCat4",
                Category = "Accounts",
                StatusId = "GLAS00000008",
                Status = "Ready for Vetting",
                CompanyTypeId = "CompanyType3",
                Type = "All Company Offices",
                LastUpdated = DateTime.Now.Date.AddDays(-3),
                ReqDate = DateTime.Now.Date.AddDays(-3),
                ReqBy = "Alex R",
                ValidateDate = DateTime.Now.Date.AddDays(-3),
                ValidateBy = "Casey M",
                Address = "32-C, AB Road, France - 402031",
                Town = "Bruse",
                State = "France",
                FormalTitle = "Accounting Company",
                ZipCode = "402031",
                RenewalDate = DateTime.Now.Date.AddDays(-15),
                EffectiveDate = DateTime.Now.Date,
                TemplateName = "Generic 5",
                VettingStatusKPI = VettingStatusKPI.RV,
                VettingStatusTitle = "RV",
                RequestType = "New",
                IsAmendmentType = false
            });
            // Renewal record in the PS group. Its LastUpdated, ReqDate, ValidateDate and
            // VettingDate each read DateTime.Now separately, so they can differ by the small
            // amount of time between the reads.
            companiesLst.Add(new CompanyVettingItem
            {
                CompanyId = "CMVV0010",
                Name = "UTS",
                Country = "England",
                Status = "Pending Sign Off",
                StatusId = "GLAS00000010",
            CompanyTypeId = "CompanyType8",
                Type = "Purchase Supplier",
                CategoryId = "CompanyCat7",
                Category = "Ship Man",
                LastUpdated = DateTime.Now,
                ReqDate = DateTime.Now,
                ReqBy = "Alex R",
                ValidateDate = DateTime.Now,
                ValidateBy = "Sam P",
                VettingDate = DateTime.Now,
                VettingBy = "Jordan",
                Address = "33-C, AB Road, London - 402131",
                Town = "London",
                State = "London",
                FormalTitle = "Pacific",
                ZipCode = "402131",
                RenewalDate = DateTime.Now.Date.AddDays(-35),
                EffectiveDate = DateTime.Now.AddDays(-20),
                TemplateName = "Generic 5",
                VettingStatusKPI = VettingStatusKPI.PS,
                VettingStatusTitle = "PS",
                RequestType = "Renewal",
                IsAmendmentType = false
            });
            // PS Renewal record with the same StatusId, type, category and date offsets as
            // CMVV0010. Only the name, the location fields and TemplateName differ.
            companiesLst.Add(new CompanyVettingItem
            {
                CompanyId = "CMVV0011",
                Name = "4C Ocean",
                Country = "Poland",
                Status = "Pending Sign Off",
                StatusId = "GLAS00000010",
                CompanyTypeId = "CompanyType8",
                Type = "Purchase Supplier",
                CategoryId = "CompanyCat7",
                Category = "Ship Man",
                LastUpdated = DateTime.Now,
                ReqDate = DateTime.Now,
                ReqBy = "Alex R",
                ValidateDate = DateTime.Now,
                ValidateBy = "Sam P",
                VettingDate = DateTime.Now,
                VettingBy = "Jordan",
                Address = "33-C, AB Road, Poland - 456987",
                Town = "Poland",
                State = "Poland",
                FormalTitle = "Pacific",
                ZipCode = "456987",
                RenewalDate = DateTime.Now.Date.AddDays(-35),
                EffectiveDate = DateTime.Now.AddDays(-20),
                TemplateName = "Generic 1",
                VettingStatusKPI = VettingStatusKPI.PS,
                VettingStatusTitle = "PS",
                RequestType = "Renewal",
                IsAmendmentType = false
            });
            // PS Amendment record and the last of the six GLAS00000010 records. Like CMVV0004 it
            // carries CompanyService "Supplier (SUPP)", while the other three Amendment records
            // carry "Purchase Supplier (PSUPP)".
            companiesLst.Add(new CompanyVettingItem
            {
                CompanyId = "CMVV0012",
                Name = "Gamma",
                Country = "Sri Lanka",
                Status = "Pending Sign Off",
                StatusId = "GLAS00000010",
                CompanyTypeId = "CompanyType8",
                Type = "Purchase Supplier",
                CategoryId = "CompanyCat7",
                Category = "Ship Man",
                LastUpdated = DateTime.Now,
                ReqDate = DateTime.Now,
                ReqBy = "Alex R",
                ValidateDate = DateTime.Now,
                ValidateBy = "Sam P",
                VettingDate = DateTime.Now,
                VettingBy = "Jordan",
                Address = "35-C, AB Road, Poland - 456987",
                Town = "Jaffna",
                State = "Sri Lanka",
                FormalTitle = "Ocean",
                ZipCode = "456987",
                RenewalDate = DateTime.Now.Date.AddDays(-35),
                EffectiveDate = DateTime.Now.AddDays(-20),
                TemplateName = "Generic 1",
                VettingStatusKPI = VettingStatusKPI.PS,
                VettingStatusTitle = "PS",
                RequestType = "Amendment",
                IsAmendmentType = true,
                CompanyService = "Supplier (SUPP)"
            });
            // VP Amendment record whose Address and FormalTitle repeat those of CMVV0002, so
            // neither field identifies a record; CompanyId does.
            companiesLst.Add(new CompanyVettingItem
            {
                CompanyId = "CMVV0013",
                Name = "Caterer",
                Country = "India",
                Status = "Vetting In Progress",
                StatusId = "GLAS00000009",
             CompanyTypeId = "CompanyType6",
                Type = "Effective Group Company",
                CategoryId = "CompanyCat5",
                Category = "Global",
                LastUpdated = DateTime.Now.Date,
                ReqDate = DateTime.Now.Date,
                ReqBy = "Alex R",
                ValidateDate = DateTime.Now,
                ValidateBy = "Sam P",
                VettingDate = DateTime.Now,
                VettingBy = "Jordan",
                Address = "60, Marine Lines",
                Town = "Mumbai",
                State = "Maharashtra",
                FormalTitle = "Indian Atlantic",
                ZipCode = "40001",
                RenewalDate = DateTime.Now.Date.AddDays(-20),
                EffectiveDate = DateTime.Now,
                TemplateName = "Marine 1",
                VettingStatusKPI = VettingStatusKPI.VP,
                VettingStatusTitle = "VP",
                RequestType = "Amendment",
                IsAmendmentType = true,
                CompanyService = "Purchase Supplier (PSUPP)"
            });
            // Last VP record and a New request, so CompanyService stays unset. ReqDate and
            // LastUpdated are today's midnight, while ValidateDate and VettingDate keep the time
            // of the call.
            companiesLst.Add(new CompanyVettingItem
            {
                CompanyId = "CMVV0014",
                Name = "Aashda",
                Country = "India",
                Status = "Vetting In Progress",
                StatusId = "GLAS00000009",
             CompanyTypeId = "CompanyType6",
                Type = "Effective Group Company",
                CategoryId = "CompanyCat5",
                Category = "Global",
                LastUpdated = DateTime.Now.Date,
                ReqDate = DateTime.Now.Date,
                ReqBy = "Alex R",
                ValidateDate = DateTime.Now,
                ValidateBy = "Sam P",
                VettingDate = DateTime.Now,
                VettingBy = "Jordan",
                Address = "60, Dockyard Lines",
                Town = "Mumbai",
                State = "Maharashtra",
                FormalTitle = "Indian Atlantis",
                ZipCode = "40005",
                RenewalDate = DateTime.Now.Date.AddDays(-20),
                EffectiveDate = DateTime.Now,
                TemplateName = "Marine 3",
                VettingStatusKPI = VettingStatusKPI.VP,
                VettingStatusTitle = "VP",
                RequestType = "New",
                IsAmendmentType = false
            });
            // The only record in the A group, with StatusId GLAS00000011. It is also the only one
            // with SignOffDate and SignOffdBy filled; all other records leave both unset, so code
            // that reads them must handle unset values.
            companiesLst.Add(new CompanyVettingItem
            {
                CompanyId = "CMVV0015",
                Name = "UTS LLC",
                Country = "India",
                Status = "Approved",
                StatusId = "GLAS00000011",
             CompanyTypeId = "CompanyType6",
                Type = "Effective Group Company",
                CategoryId = "CompanyCat5",
                Category = "Global",
                LastUpdated = DateTime.Now.Date,
                ReqDate = DateTime.Now.Date,
                ReqBy = "Alex R",
                ValidateDate = DateTime.Now,
                ValidateBy = "Sam P",
                VettingDate = DateTime.Now,
                VettingBy = "Jordan",
                SignOffDate = DateTime.Now,
                SignOffdBy = "Casey L",
                Address = "60, Sock Sand",
                Town = "Kochi",
                State = "Kerla",
                FormalTitle = "Indian Atlantic",
                ZipCode = "40001",
                RenewalDate = DateTime.Now.Date.AddDays(-20),
                EffectiveDate = DateTime.Now,
                TemplateName = "Marine 2",
                VettingStatusKPI = VettingStatusKPI.A,
                VettingStatusTitle = "A",
                RequestType = "Renewal",
                IsAmendmentType = false
            });
            // The caller owns the new list. Changes to it or to its items never reach later calls,
            // because each call builds everything again.
            return companiesLst;
        }

        /// <summary>
        /// Looks up one record by CompanyId. A null or empty id returns a new, empty
        /// CompanyVettingItem instead of a search result. A non-empty id returns the first record
        /// whose CompanyId matches exactly, or FirstOrDefault's default value when none matches,
        /// not the empty item. For example, "CMVV0003" returns the third record built, while
        /// "cmvv0003" matches nothing because the comparison is ordinal and case-sensitive.
        /// </summary>
        public static CompanyVettingItem GetCompanyDummyDetail(string id)
        {
            // Fallback for the null or empty id case. The search result replaces it whenever the
            // guard below passes.
            CompanyVettingItem vessel = new CompanyVettingItem();
            // Rebuilds all fifteen records on every lookup, so the returned item is a fresh object
            // whose relative dates reflect the time of this call.
            var lst = GetCompanyVettingDummyData();
            // The list built above always has fifteen items, so the null and Any checks pass every
            // time, and in practice only the id decides whether the search runs.
            if (!string.IsNullOrEmpty(id) && lst != null && lst.Any())
            {
                // string.Equals on two strings compares ordinally and treats two nulls as equal.
                // With these fifteen records the ids are unique, so taking the first match never
                // hides a second one.
                vessel = lst.Where(x => string.Equals(x.CompanyId, id)).FirstOrDefault();
            }
            // Callers must handle two distinct outcomes, the empty item for a missing id and the
            // default value for an unmatched id.
            return vessel;
        }

  }
}
