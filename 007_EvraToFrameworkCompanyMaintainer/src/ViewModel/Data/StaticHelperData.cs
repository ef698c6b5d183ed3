/*
 * Supplies the company maintainer view models with fixed, in-code data: dropdown lookups, company
 * vetting rows and headers, compliance questions, approval and sign-off details, and per-company
 * services, contacts, bank accounts, billing, discounts, payment terms, hierarchy and notes. Every
 * method builds new objects on each call and the class has no fields, so nothing is shared between
 * calls, and static and instance methods behave alike. Records are linked only by matching
 * strings. Company ids key the per-company lists, approver and sign-off ids on rows are the keys
 * the two switch methods accept, and lookup identifiers recur inside composite records. Relative
 * times are taken from DateTime.Now at the moment each object is built, so two calls never return
 * identical timestamps. Fixed dates go through the nested Convert, which reads day/month/year
 * regardless of the machine's culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.CompanyMaintainer.Model;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.Accounts;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Start;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Data
{
    /// <summary>
    /// Declares no instance fields, so the instance methods can be called on any instance, or on a
    /// fresh one each time, with the same results. Only the DateTime.Now values differ, because
    /// they advance between calls.
    /// </summary>
    public class StaticHelperData
    {
        // Dates in this class are written day/month/year.
        private static class Convert
        {
            /// <summary>
            /// This nested Convert shadows System.Convert for every unqualified Convert.ToDateTime
            /// call in this class, so fixed date strings are read here and not by the System
            /// overload. If it were removed or renamed, those calls would bind to System.Convert
            /// without warning; that overload parses with the current culture and could swap day
            /// and month.
            /// </summary>
            public static DateTime ToDateTime(string value)
            {
                // ParseExact with d/M/yyyy and the invariant culture accepts a one- or two-digit
                // day and month and a four-digit year. A string starting 3/04 is day 3, month 4,
                // and one starting 31/05 is day 31, month 5. Any other shape, such as a two-digit
                // year or an added time, throws FormatException. These calls sit inside object and
                // collection initializers, so one bad string makes the whole list build throw.
                return DateTime.ParseExact(value, "d/M/yyyy", CultureInfo.InvariantCulture);
            }
        }

        /// <summary>
        /// Builds the company type dropdown from seven fixed entries with identifiers CompanyType2
        /// to CompanyType8. The CompanyTypeId values on company rows elsewhere in this class are
        /// drawn from these identifiers.
        /// </summary>
        public List<Lookup> GetCompanyType()
        {
            // A new list is made on every call, so a caller that adds or removes entries does not
            // affect what later calls return.
            List<Lookup> lookupList = new List<Lookup>();
            // Entries are added already in alphabetical order of Description, so the sort below
            // leaves them where they are. An entry appended out of order would be moved into place
            // by it.
            lookupList.Add(new Lookup { Identifier = "CompanyType2", Description = "Agent" });
            lookupList.Add(new Lookup { Identifier = "CompanyType3", Description = "All Company Offices" });
            lookupList.Add(new Lookup { Identifier = "CompanyType4", Description = "Broker" });
            lookupList.Add(new Lookup { Identifier = "CompanyType5", Description = "Catering Supplier" });
            lookupList.Add(new Lookup { Identifier = "CompanyType6", Description = "Effective Group Company" });
            lookupList.Add(new Lookup { Identifier = "CompanyType7", Description = "Manufacture" });
            lookupList.Add(new Lookup { Identifier = "CompanyType8", Description = "Purchase Supplier" });

            // OrderBy is a stable sort that uses the default string comparer, which is
            // culture-sensitive, and ToList materialises a new list. With the seven entries here
            // the result starts with Agent and ends with Purchase Supplier, the same order as
            // inserted.
            return lookupList.OrderBy(x => x.Description).ToList();
        }

        /// <summary>
        /// Builds the company category dropdown from eight fixed entries, CompanyCat2 to
        /// CompanyCat9, and returns them sorted by Description rather than by identifier.
        /// </summary>
        public List<Lookup> GetCompanyCategory()
        {
            List<Lookup> lookupList = new List<Lookup>();
            // The entries are not inserted in alphabetical order, so the sort changes the order
            // here. HSEQ goes in first but comes out fifth, after Accounts, Crew, Entity and
            // Global, and Ship Man comes out last.
            lookupList.Add(new Lookup { Identifier = "CompanyCat2", Description = "HSEQ" });
            lookupList.Add(new Lookup { Identifier = "CompanyCat3", Description = "Procurement" });
            lookupList.Add(new Lookup { Identifier = "CompanyCat4", Description = "Accounts" });
            lookupList.Add(new Lookup { Identifier = "CompanyCat5", Description = "Global" });
            lookupList.Add(new Lookup { Identifier = "CompanyCat6", Description = "Marine" });
            lookupList.Add(new Lookup { Identifier = "CompanyCat7", Description = "Ship Man" });
            lookupList.Add(new Lookup { Identifier = "CompanyCat8", Description = "Entity" });
            lookupList.Add(new Lookup { Identifier = "CompanyCat9", Description = "Crew" });

            // Uses the same stable, culture-sensitive OrderBy and copy as GetCompanyType. Each
            // identifier stays paired with its description, so a caller that selects by identifier
            // is unaffected by the reordering.
            return lookupList.OrderBy(x => x.Description).ToList();
        }

        /// <summary>
        /// Builds the vetting status list with identifiers VettingStatus3 to VettingStatus7 and
        /// keeps them in the order added. The CompanyStatusId values on the company rows in this
        /// class use these identifiers, for example VettingStatus5 on rows in PendingSignOff.
        /// </summary>
        public List<Lookup> GetVettingStatus()
        {
            List<Lookup> lookupList = new List<Lookup>();
            // This list is not sorted, so the order written here is the order shown. Sorting by
            // description would put Approved first instead of the ready-to-rejected sequence added
            // here.
            lookupList.Add(new Lookup { Identifier = "VettingStatus3", Description = "Ready for Vetting" });
            lookupList.Add(new Lookup { Identifier = "VettingStatus4", Description = "Vetting in Progress" });
            lookupList.Add(new Lookup { Identifier = "VettingStatus5", Description = "Pending Sign-Off" });
            lookupList.Add(new Lookup { Identifier = "VettingStatus6", Description = "Approved" });
            lookupList.Add(new Lookup { Identifier = "VettingStatus7", Description = "Rejected" });

            // ToList on a List copies it into another new list. Because lookupList was already
            // created in this call, the result is the same as returning it directly.
            return lookupList.ToList();
        }

        /// <summary>
        /// Returns the company grid rows from one of two fixed sets, chosen by the flag. True gives
        /// eight rows, CMVV0001 to CMVV0008, each in PendingSignOff or VettingInProgess. False
        /// gives seven rows, CMVV0001 to CMVV0007, each in RejectedByVetting or VettingInProgess.
        /// The same CompanyId can name a different company in each set, so an id identifies a row
        /// only together with the flag used to fetch it.
        /// </summary>
        public List<CompanyMaintainerCompanyEntity> GetCompanyEntity(bool isCalledFromsignOffPage)
        {
            // The flag is the only input. Nothing is filtered, so every row of the chosen set is
            // returned on each call.
            if (isCalledFromsignOffPage)
            {
                // In this set, rows CMVV0001, 0002, 0007 and 0008 use PendingSignOff with
                // CompanyStatusId VettingStatus5, and rows 0003 to 0006 use VettingInProgess with
                // VettingStatus4. Every row's SignOffId is one of the four ids that
                // GetSignOffDetails switches on, so a sign-off panel built from any row gets a
                // filled result.
                return new List<CompanyMaintainerCompanyEntity>
                        {
                            new CompanyMaintainerCompanyEntity
                            {
                                // RequestedDate and ValidatedDate are offsets from DateTime.Now,
                                // evaluated as the row is built. This row was requested 10 days
                                // and validated 5 days before the call, so these dates move with
                                // the clock. RenewalDueDate is parsed from a fixed string and does
                                // not move.
                                CompanyId = "CMVV0001",
                                CompanyName = "3 Ocean SAS",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.PendingSignOff),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.PendingSignOff),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.PendingSignOff),
                                CompanyStatusId = "VettingStatus5",
                                RenewalDueDate = Convert.ToDateTime("3/04/2021"),
                                Category = "HSEQ",
                                CategoryId = "CompanyCat2",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType2",
                                RequestedBy ="Alex R",
                                VettingBy ="Blake T",
                                ValidatedBy ="Casey L",
                                SignOffBy = "Dana W",
                                SignOffId = "Dana",
                                CompanyRequestType = "Amendment",
                                RequestedDate = DateTime.Now.AddDays(-10),
                                ValidatedDate = DateTime.Now.AddDays(-5),
                            },
                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0002",
                                CompanyName = "Carrier UTS LLC",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.PendingSignOff),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.PendingSignOff),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.PendingSignOff),
                                CompanyStatusId = "VettingStatus5",
                                RenewalDueDate = Convert.ToDateTime("3/04/2021"),
                                Category = "Procurement",
                                CategoryId = "CompanyCat3",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType3",
                                RequestedBy ="Eli H",
                                RequestedDate = DateTime.Now.AddDays(-10),
                                VettingBy = "Finn O",
                                ValidatedBy = "Casey L",
                                ValidatedDate = DateTime.Now.AddDays(-5),
                                SignOffId = "Gale",
                                SignOffBy = "Gale",
                                CompanyRequestType = "New"
                            },
                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0003",
                                CompanyName = "3D Marine USA, INC",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.VettingInProgess),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                CompanyStatusId = "VettingStatus4",
                                RenewalDueDate = Convert.ToDateTime("3/04/2021"),
                                Category = "Accounts",
                                CategoryId = "CompanyCat4",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType4",
                                RequestedBy ="Hayden S",
                                RequestedDate = DateTime.Now.AddDays(-9),
                                VettingBy ="Ira V",
                                ValidatedBy = "Casey L",
                                SignOffBy = "Alex R",
                                SignOffId = "Alex",
                                CompanyRequestType = "Renewal",
                                ValidatedDate = DateTime.Now.AddDays(-4),
                            },
                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0004",
                                CompanyName = "CSA Duncan",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.VettingInProgess),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                CompanyStatusId = "VettingStatus4",
                                RenewalDueDate = Convert.ToDateTime("3/04/2021"),
                                Category = "Global",
                                CategoryId = "CompanyCat5",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType5",
                                RequestedBy = "Alex R",
                                RequestedDate = DateTime.Now.AddDays(-8),
                                VettingBy ="Blake T",
                                ValidatedBy = "Casey L",
                                SignOffId = "Jules",
                                SignOffBy = "Jules",
                                CompanyRequestType = "Amendment",
                                ValidatedDate = DateTime.Now.AddDays(-3),
                            },
                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0005",
                                CompanyName = "INS",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.VettingInProgess),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                CompanyStatusId = "VettingStatus4",
                                RenewalDueDate = Convert.ToDateTime("3/05/2021"),
                                Category = "Global",
                                CategoryId = "CompanyCat5",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType5",
                                RequestedBy = "Alex R",
                                RequestedDate = DateTime.Now.AddDays(-7),
                                VettingBy = "Blake T",
                                ValidatedBy = "Casey L",
                                SignOffId = "Jules",
                                SignOffBy = "Kai N",
                                CompanyRequestType = "New",
                                ValidatedDate = DateTime.Now.AddDays(-2),
                            },

                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0006",
                                CompanyName = "Elantra",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.VettingInProgess),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                CompanyStatusId = "VettingStatus4",
                                RenewalDueDate = Convert.ToDateTime("31/05/2021"),
                                Category = "Global",
                                CategoryId = "CompanyCat5",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType5",
                                RequestedBy = "Alex R",
                                RequestedDate = DateTime.Now.AddDays(-6),
                                VettingBy = "Blake T",
                                ValidatedBy = "Casey L",
                                SignOffId = "Jules",
                                SignOffBy = "Kai N",
                                CompanyRequestType = "Amendment",
                                ValidatedDate = DateTime.Now.AddDays(-2)
                            },
                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0007",
                                CompanyName = "UTS LLC",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.PendingSignOff),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.PendingSignOff),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.PendingSignOff),
                                CompanyStatusId = "VettingStatus5",
                                RenewalDueDate = Convert.ToDateTime("5/06/2021"),
                                Category = "Procurement",
                                CategoryId = "CompanyCat3",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType3",
                                RequestedBy = "Eli H",
                                RequestedDate = DateTime.Now.AddDays(-6),
                                VettingBy = "Finn O",
                                ValidatedBy = "Casey L",
                                SignOffId = "Gale",
                                SignOffBy = "Gale",
                                CompanyRequestType = "Renewal",
                                ValidatedDate = DateTime.Now.AddDays(-1)
                            },
                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0008",
                                CompanyName = "Blue Bird 377",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.PendingSignOff),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.PendingSignOff),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.PendingSignOff),
                                CompanyStatusId = "VettingStatus5",
                                RenewalDueDate = Convert.ToDateTime("5/06/2021"),
                                Category = "Procurement",
                                CategoryId = "CompanyCat3",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType3",
                                RequestedBy = "Eli H",
                                RequestedDate = DateTime.Now.AddDays(-6),
                                VettingBy = "Finn O",
                                ValidatedBy = "Casey L",
                                SignOffId = "Gale",
                                SignOffBy = "Gale",
                                CompanyRequestType = "New",
                                ValidatedDate = DateTime.Now.AddDays(-1)
                            },
                        };
            }
            else
            {
                // In this set, rows CMVV0001, 0005, 0006 and 0007 use RejectedByVetting with
                // CompanyStatusId VettingStatus3, and rows 0002 to 0004 use VettingInProgess with
                // VettingStatus4. Only row CMVV0002 also sets VettingQuestionStatusId and
                // VettingQuestionStatusName, both from the Failed member of
                // VettingQuestionsStatusEnum. The other rows leave those properties at their
                // defaults.
                return new List<CompanyMaintainerCompanyEntity>
                        {
                            new CompanyMaintainerCompanyEntity
                            {
                                // Shares its id, company name and people with the first row of the
                                // sign-off set. It differs in status and in CompanyRequestType,
                                // which is Renewal here and Amendment there. Its request and
                                // validation offsets, 10 and 5 days, are the same.
                                CompanyId = "CMVV0001",
                                CompanyName = "3 Ocean SAS",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.RejectedByVetting),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.RejectedByVetting),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.RejectedByVetting),
                                CompanyStatusId = "VettingStatus3",
                                RenewalDueDate = Convert.ToDateTime("3/04/2021"),
                                Category = "HSEQ",
                                CategoryId = "CompanyCat2",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType2",
                                RequestedBy = "Alex R",
                                VettingBy = "Blake T",
                                ValidatedBy = "Casey L",
                                SignOffBy = "Dana W",
                                SignOffId = "Dana",
                                CompanyRequestType = "Renewal",
                                RequestedDate = DateTime.Now.AddDays(-10),
                                ValidatedDate = DateTime.Now.AddDays(-5),
                            },
                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0002",
                                CompanyName = "Carrier UTS LLC",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.VettingInProgess),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                CompanyStatusId = "VettingStatus4",
                                RenewalDueDate = Convert.ToDateTime("3/04/2021"),
                                Category = "Procurement",
                                CategoryId = "CompanyCat3",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType3",
                                RequestedBy ="Eli H",
                                VettingBy = "Finn O",
                                ValidatedBy = "Casey L",
                                SignOffId = "Gale",
                                SignOffBy = "Gale",
                                VettingQuestionStatusId = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Failed),
                                VettingQuestionStatusName = EnumsHelper.GetDescription(Enumerations.VettingQuestionsStatusEnum.Failed),
                                CompanyRequestType = "Renewal",
                                RequestedDate = DateTime.Now.AddDays(-9),
                                ValidatedDate = DateTime.Now.AddDays(-4),
                            },
                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0003",
                                CompanyName = "3D Marine USA, INC",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.VettingInProgess),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                CompanyStatusId = "VettingStatus4",
                                RenewalDueDate = Convert.ToDateTime("3/06/2021"),
                                Category = "Accounts",
                                CategoryId = "CompanyCat4",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType4",
                                RequestedBy ="Hayden S",
                                VettingBy = "Ira V",
                                ValidatedBy = "Casey L",
                                SignOffBy = "Alex R",
                                SignOffId = "Alex",
                                CompanyRequestType = "Amendment",
                                RequestedDate = DateTime.Now.AddDays(-8),
                                ValidatedDate = DateTime.Now.AddDays(-3),
                            },

                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0004",
                                CompanyName = "CSA Duncan",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.VettingInProgess),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                CompanyStatusId = "VettingStatus4",
                                RenewalDueDate = Convert.ToDateTime("10/06/2021"),
                                Category = "Global",
                                CategoryId = "CompanyCat5",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType5",
                                RequestedBy = "Alex R",
                                VettingBy = "Blake T",
                                ValidatedBy = "Casey L",
                                SignOffId = "Jules",
                                SignOffBy = "Jules",
                                CompanyRequestType = "Renewal",
                                RequestedDate = DateTime.Now.AddDays(-7),
                                ValidatedDate = DateTime.Now.AddDays(-2)
                            },
                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0005",
                                CompanyName = "Alantra",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.RejectedByVetting),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.RejectedByVetting),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.RejectedByVetting),
                                CompanyStatusId = "VettingStatus3",
                                RenewalDueDate = Convert.ToDateTime("3/04/2021"),
                                Category = "HSEQ",
                                CategoryId = "CompanyCat2",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType2",
                                RequestedBy = "Alex R",
                                VettingBy = "Blake T",
                                ValidatedBy = "Casey L",
                                SignOffBy = "Dana W",
                                SignOffId = "Dana",
                                CompanyRequestType = "Renewal",
                                RequestedDate = DateTime.Now.AddDays(-6),
                                ValidatedDate = DateTime.Now.AddDays(-1),
                            },
                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0006",
                                CompanyName = "INS",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.RejectedByVetting),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.RejectedByVetting),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.RejectedByVetting),
                                CompanyStatusId = "VettingStatus3",
                                RenewalDueDate = Convert.ToDateTime("3/04/2021"),
                                Category = "HSEQ",
                                CategoryId = "CompanyCat2",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType2",
                                RequestedBy = "Alex R",
                                VettingBy = "Blake T",
                                ValidatedBy = "Casey L",
                                SignOffBy = "Dana W",
                                SignOffId = "Dana",
                                CompanyRequestType = "New",
                                RequestedDate = DateTime.Now.AddDays(-6),
                                ValidatedDate = DateTime.Now.AddDays(-1),
                            },
                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0007",
                                CompanyName = "4C Ocean",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.RejectedByVetting),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.RejectedByVetting),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.RejectedByVetting),
                                CompanyStatusId = "VettingStatus3",
                                RenewalDueDate = Convert.ToDateTime("3/07/2021"),
                                Category = "HSEQ",
                                CategoryId = "CompanyCat2",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType2",
                                RequestedBy = "Alex R",
                                VettingBy = "Blake T",
                                ValidatedBy = "Casey L",
                                SignOffBy = "Dana W",
                                SignOffId = "Dana",
                                CompanyRequestType = "Amendment",
                                RequestedDate = DateTime.Now.AddDays(-5),
                                ValidatedDate = DateTime.Now.AddDays(-1),
                            },
                        };
            }
        }

        /// <summary>
        /// Builds the header panel for one company by looking companyId up in a copy of the two row
        /// sets that GetCompanyEntity returns, chosen by the same flag. The copies currently match
        /// field for field, so the header and the grid describe the same company. They stay
        /// consistent only while both are edited together.
        /// </summary>
        public VettingApproverHeaderDetails GetCompanyHeaderEntity(bool isCalledFromsignOffPage, string companyId)
        {
            // Created first and returned whether or not a row matches, so callers always get an
            // object and never null. When nothing matches, every property keeps its default.
            var companyHeader = new VettingApproverHeaderDetails();
            // Assigned in exactly one of the two branches below. The compiler's
            // definite-assignment check accepts the later Where only because the if/else covers
            // both cases.
            List<CompanyMaintainerCompanyEntity> list;
            // Uses the same split as GetCompanyEntity: true selects the eight-row sign-off set and
            // false the seven-row set.
            if (isCalledFromsignOffPage)
            {
                // Copy of the true branch of GetCompanyEntity, with the same ids, statuses, people
                // and date offsets.
                list = new List<CompanyMaintainerCompanyEntity>
                        {
                            new CompanyMaintainerCompanyEntity
                            {
                                // First row of the sign-off copy. A header built for CMVV0001 with
                                // the flag true shows a request date 10 days before the call.
                                CompanyId = "CMVV0001",
                                CompanyName = "3 Ocean SAS",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.PendingSignOff),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.PendingSignOff),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.PendingSignOff),
                                CompanyStatusId = "VettingStatus5",
                                RenewalDueDate = Convert.ToDateTime("3/04/2021"),
                                Category = "HSEQ",
                                CategoryId = "CompanyCat2",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType2",
                                RequestedBy = "Alex R",
                                VettingBy = "Blake T",
                                ValidatedBy = "Casey L",
                                SignOffBy = "Dana W",
                                SignOffId = "Dana",
                                CompanyRequestType = "Amendment",
                                RequestedDate = DateTime.Now.AddDays(-10),
                                ValidatedDate = DateTime.Now.AddDays(-5),
                            },
                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0002",
                                CompanyName = "Carrier UTS LLC",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.PendingSignOff),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.PendingSignOff),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.PendingSignOff),
                                CompanyStatusId = "VettingStatus5",
                                RenewalDueDate = Convert.ToDateTime("3/04/2021"),
                                Category = "Procurement",
                                CategoryId = "CompanyCat3",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType3",
                                RequestedBy = "Eli H",
                                RequestedDate = DateTime.Now.AddDays(-10),
                                VettingBy = "Finn O",
                                ValidatedBy = "Casey L",
                                ValidatedDate = DateTime.Now.AddDays(-5),
                                SignOffId = "Gale",
                                SignOffBy = "Gale",
                                CompanyRequestType = "New"
                            },
                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0003",
                                CompanyName = "3D Marine USA, INC",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.VettingInProgess),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                CompanyStatusId = "VettingStatus4",
                                RenewalDueDate = Convert.ToDateTime("3/04/2021"),
                                Category = "Accounts",
                                CategoryId = "CompanyCat4",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType4",
                                RequestedBy = "Hayden S",
                                RequestedDate = DateTime.Now.AddDays(-9),
                                VettingBy = "Ira V",
                                ValidatedBy = "Casey L",
                                SignOffBy = "Alex R",
                                SignOffId = "Alex",
                                CompanyRequestType = "Renewal",
                                ValidatedDate = DateTime.Now.AddDays(-4),
                            },
                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0004",
                                CompanyName = "CSA Duncan",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.VettingInProgess),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                CompanyStatusId = "VettingStatus4",
                                RenewalDueDate = Convert.ToDateTime("3/04/2021"),
                                Category = "Global",
                                CategoryId = "CompanyCat5",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType5",
                                RequestedBy = "Alex R",
                                RequestedDate = DateTime.Now.AddDays(-8),
                                VettingBy = "Blake T",
                                ValidatedBy = "Casey L",
                                SignOffId = "Jules",
                                SignOffBy = "Jules",
                                CompanyRequestType = "Amendment",
                                ValidatedDate = DateTime.Now.AddDays(-3),
                            },
                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0005",
                                CompanyName = "INS",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.VettingInProgess),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                CompanyStatusId = "VettingStatus4",
                                RenewalDueDate = Convert.ToDateTime("3/05/2021"),
                                Category = "Global",
                                CategoryId = "CompanyCat5",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType5",
                                RequestedBy = "Alex R",
                                RequestedDate = DateTime.Now.AddDays(-7),
                                VettingBy = "Blake T",
                                ValidatedBy = "Casey L",
                                SignOffId = "Jules",
                                SignOffBy = "Kai N",
                                CompanyRequestType = "New",
                                ValidatedDate = DateTime.Now.AddDays(-2),
                            },

                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0006",
                                CompanyName = "Elantra",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.VettingInProgess),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                CompanyStatusId = "VettingStatus4",
                                RenewalDueDate = Convert.ToDateTime("31/05/2021"),
                                Category = "Global",
                                CategoryId = "CompanyCat5",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType5",
                                RequestedBy = "Alex R",
                                RequestedDate = DateTime.Now.AddDays(-6),
                                VettingBy = "Blake T",
                                ValidatedBy = "Casey L",
                                SignOffId = "Jules",
                                SignOffBy = "Kai N",
                                CompanyRequestType = "Amendment",
                                ValidatedDate = DateTime.Now.AddDays(-2)
                            },
                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0007",
                                CompanyName = "UTS LLC",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.PendingSignOff),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.PendingSignOff),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.PendingSignOff),
                                CompanyStatusId = "VettingStatus5",
                                RenewalDueDate = Convert.ToDateTime("5/06/2021"),
                                Category = "Procurement",
                                CategoryId = "CompanyCat3",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType3",
                                RequestedBy = "Eli H",
                                RequestedDate = DateTime.Now.AddDays(-6),
                                VettingBy = "Finn O",
                                ValidatedBy = "Casey L",
                                SignOffId = "Gale",
                                SignOffBy = "Gale",
                                CompanyRequestType = "Renewal",
                                ValidatedDate = DateTime.Now.AddDays(-1)
                            },
                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0008",
                                CompanyName = "Blue Bird 377",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.PendingSignOff),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.PendingSignOff),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.PendingSignOff),
                                CompanyStatusId = "VettingStatus5",
                                RenewalDueDate = Convert.ToDateTime("5/06/2021"),
                                Category = "Procurement",
                                CategoryId = "CompanyCat3",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType3",
                                RequestedBy = "Eli H",
                                RequestedDate = DateTime.Now.AddDays(-6),
                                VettingBy = "Finn O",
                                ValidatedBy = "Casey L",
                                SignOffId = "Gale",
                                SignOffBy = "Gale",
                                CompanyRequestType = "New",
                                ValidatedDate = DateTime.Now.AddDays(-1)
                            },
                        };
            }
            else
            {
                // Copy of the false branch of GetCompanyEntity, including the Failed question
                // status on CMVV0002, which the header never reads.
                list = new List<CompanyMaintainerCompanyEntity>
                        {
                            new CompanyMaintainerCompanyEntity
                            {
                                // First row of the non-sign-off copy. A header for CMVV0001 with
                                // the flag false shows the same name, requester and 10-day request
                                // offset as with true, because only status and request type differ
                                // for this id.
                                CompanyId = "CMVV0001",
                                CompanyName = "3 Ocean SAS",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.RejectedByVetting),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.RejectedByVetting),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.RejectedByVetting),
                                CompanyStatusId = "VettingStatus3",
                                RenewalDueDate = Convert.ToDateTime("3/04/2021"),
                                Category = "HSEQ",
                                CategoryId = "CompanyCat2",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType2",
                                RequestedBy = "Alex R",
                                VettingBy = "Blake T",
                                ValidatedBy = "Casey L",
                                SignOffBy = "Dana W",
                                SignOffId = "Dana",
                                CompanyRequestType = "Renewal",
                                RequestedDate = DateTime.Now.AddDays(-10),
                                ValidatedDate = DateTime.Now.AddDays(-5),
                            },
                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0002",
                                CompanyName = "Carrier UTS LLC",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.VettingInProgess),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                CompanyStatusId = "VettingStatus4",
                                RenewalDueDate = Convert.ToDateTime("3/04/2021"),
                                Category = "Procurement",
                                CategoryId = "CompanyCat3",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType3",
                                RequestedBy = "Eli H",
                                VettingBy = "Finn O",
                                ValidatedBy = "Casey L",
                                SignOffId = "Gale",
                                SignOffBy = "Gale",
                                VettingQuestionStatusId = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Failed),
                                VettingQuestionStatusName = EnumsHelper.GetDescription(Enumerations.VettingQuestionsStatusEnum.Failed),
                                CompanyRequestType = "Renewal",
                                RequestedDate = DateTime.Now.AddDays(-9),
                                ValidatedDate = DateTime.Now.AddDays(-4),
                            },
                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0003",
                                CompanyName = "3D Marine USA, INC",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.VettingInProgess),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                CompanyStatusId = "VettingStatus4",
                                RenewalDueDate = Convert.ToDateTime("3/06/2021"),
                                Category = "Accounts",
                                CategoryId = "CompanyCat4",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType4",
                                RequestedBy = "Hayden S",
                                VettingBy = "Ira V",
                                ValidatedBy = "Casey L",
                                SignOffBy = "Alex R",
                                SignOffId = "Alex",
                                CompanyRequestType = "Amendment",
                                RequestedDate = DateTime.Now.AddDays(-8),
                                ValidatedDate = DateTime.Now.AddDays(-3),
                            },

                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0004",
                                CompanyName = "CSA Duncan",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.VettingInProgess),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.VettingInProgess),
                                CompanyStatusId = "VettingStatus4",
                                RenewalDueDate = Convert.ToDateTime("10/06/2021"),
                                Category = "Global",
                                CategoryId = "CompanyCat5",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType5",
                                RequestedBy = "Alex R",
                                VettingBy = "Blake T",
                                ValidatedBy = "Casey L",
                                SignOffId = "Jules",
                                SignOffBy = "Jules",
                                CompanyRequestType = "Renewal",
                                RequestedDate = DateTime.Now.AddDays(-7),
                                ValidatedDate = DateTime.Now.AddDays(-2)
                            },
                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0005",
                                CompanyName = "Alantra",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.RejectedByVetting),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.RejectedByVetting),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.RejectedByVetting),
                                CompanyStatusId = "VettingStatus3",
                                RenewalDueDate = Convert.ToDateTime("3/04/2021"),
                                Category = "HSEQ",
                                CategoryId = "CompanyCat2",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType2",
                                RequestedBy = "Alex R",
                                VettingBy = "Blake T",
                                ValidatedBy = "Casey L",
                                SignOffBy = "Dana W",
                                SignOffId = "Dana",
                                CompanyRequestType = "Renewal",
                                RequestedDate = DateTime.Now.AddDays(-6),
                                ValidatedDate = DateTime.Now.AddDays(-1),
                            },
                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0006",
                                CompanyName = "INS",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.RejectedByVetting),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.RejectedByVetting),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.RejectedByVetting),
                                CompanyStatusId = "VettingStatus3",
                                RenewalDueDate = Convert.ToDateTime("3/04/2021"),
                                Category = "HSEQ",
                                CategoryId = "CompanyCat2",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType2",
                                RequestedBy = "Alex R",
                                VettingBy = "Blake T",
                                ValidatedBy = "Casey L",
                                SignOffBy = "Dana W",
                                SignOffId = "Dana",
                                CompanyRequestType = "New",
                                RequestedDate = DateTime.Now.AddDays(-6),
                                ValidatedDate = DateTime.Now.AddDays(-1),
                            },
                            new CompanyMaintainerCompanyEntity
                            {
                                CompanyId = "CMVV0007",
                                CompanyName = "4C Ocean",
                                VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.RejectedByVetting),
                                VettingStatusName = EnumsHelper.GetDescription(VettingStatusEnum.RejectedByVetting),
                                VettingStatusTitle = EnumsHelper.GetDescription(VettingStatusEnum.RejectedByVetting),
                                CompanyStatusId = "VettingStatus3",
                                RenewalDueDate = Convert.ToDateTime("3/07/2021"),
                                Category = "HSEQ",
                                CategoryId = "CompanyCat2",
                                CompanyType = "One Time Supplier",
                                CompanyTypeId = "CompanyType2",
                                RequestedBy = "Alex R",
                                VettingBy = "Blake T",
                                ValidatedBy = "Casey L",
                                SignOffBy = "Dana W",
                                SignOffId = "Dana",
                                CompanyRequestType = "Amendment",
                                RequestedDate = DateTime.Now.AddDays(-5),
                                ValidatedDate = DateTime.Now.AddDays(-1),
                            },
                        };
            }
            // Compares CompanyId with the ordinal, case-sensitive == and takes the first match.
            // Ids are unique within each set, so at most one row can match. A null, empty or
            // differently cased id matches nothing. For example, CMVV0005 with the flag true finds
            // a row requested 7 days ago; with the flag false it finds a row with another company
            // name, requested 6 days ago.
            var header = list.Where(x => x.CompanyId == companyId).FirstOrDefault();
            // When nothing matches, the header is returned unfilled instead of raising an error,
            // so an unknown id shows empty header fields on screen.
            if (header != null)
            {
                // Only five values are copied: name, id, category text, requester and request
                // date. Status, renewal date, vetting people and sign-off people on the row are
                // not carried into the header.
                companyHeader.CompanyName = header.CompanyName;
                // VcId receives the CompanyId, so the header carries the same CMVV-style key that
                // was used to find the row.
                companyHeader.VcId = header.CompanyId;
                // CategoryDescription takes the category text, not CategoryId, so the header never
                // holds the CompanyCat identifier.
                companyHeader.CategoryDescription = header.Category;
                companyHeader.VettingRequestedBy = header.RequestedBy;
                // The request date is the row's value, computed from DateTime.Now when the list
                // was built during this call, so repeated calls give slightly later times.
                companyHeader.VettingRequestedDate = header.RequestedDate;
            }
            // The returned object is new on each call. The matched row is dropped along with the
            // list once the method returns.
            return companyHeader;
        }
        
        /// <summary>
        /// Returns the vetting question rows for the compliance page. Seven rows are always
        /// present. An eighth, GLO_6, is included only when companyId is exactly CMVV0001, so the
        /// count is 8 for that id and 7 for any other, including null.
        /// </summary>
        public List<CompanyMaintainerVettingQuestionsEntity> GetComplianceEntity(string companyId)
        {
            // Assigned to Frequency on GLO_2 and GLO_3, which are due two days after the call. The
            // four rows due in a year use renewalMonth instead.
            int frequencyMonth = 12;
            // Assigned to Window on every row that has a due date. The one-time rows leave Window
            // null.
            int windownMonth = 30;
            // Frequency for GLO_4, GLO_6, SM_1 and SM_2, each of which has a DueDate one year
            // after the call.
            int renewalMonth = 24;
            // When companyId does not match, the conditional element puts null into the list, and
            // the trailing Where removes it, so callers never receive a null row. Without that
            // filter they would get one. Rows keep their written order: GLO_1 to GLO_6, then SM_1
            // and SM_2.
            return new List<CompanyMaintainerVettingQuestionsEntity>
                        {
                            new CompanyMaintainerVettingQuestionsEntity
                            {
                                // GLO_1 and GLO_5 are one-time checks: OneTimeCheck is true and
                                // DueDate, Frequency and Window are null. GLO_1 is the only row
                                // with VettingDate and VettingUser filled, the date being the call
                                // time. TitleStatusId and Status come from the same enum member on
                                // each row, so they always agree. GLO_6, SM_1 and SM_2 carry
                                // ApproverId values that GetPastApprovalDetails recognises, with
                                // PastApprovalDetailsExists true and three past documents; the
                                // other rows have no approver.
                                Id = "GLO_1",
                                Category = "Global",
                                VettingTitle = "Check if company already exists in ShipSure  as a supplier or customer.",
                                TitleStatusId = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Completed),
                                TitleStatusDescription = EnumsHelper.GetDescription(Enumerations.VettingQuestionsStatusEnum.Completed),
                                DocumentId = "Document01",
                                Responsibility = "MDM",
                                User = "Kai N",
                                Approver = null,
                                PastApproverDocsCount = 0,
                                PastApprovalDetailsExists = false,
                                PastApproverNotes = null,
                                DueDate = null,
                                Frequency = null,
                                Window = null,
                                Status =  EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Completed),
                                VettingDate = DateTime.Now,
                                VettingUser = "Kai N",
                                OneTimeCheck = true
                            },
                            new CompanyMaintainerVettingQuestionsEntity
                            {
                                Id = "GLO_2",
                                Category = "Global",
                                VettingTitle = "Company Type or Legal Status.",
                                TitleStatusId = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Pending),
                                TitleStatusDescription = EnumsHelper.GetDescription(Enumerations.VettingQuestionsStatusEnum.Pending),
                               DocumentId = "Document02",
                                Responsibility = "MDM",
                                User = "Kai N",
                                Approver = null,
                                PastApproverDocsCount = 0,
                                PastApprovalDetailsExists = false,
                                PastApproverNotes = null,
                                DueDate = DateTime.Now.AddDays(2),
                                Frequency = frequencyMonth,
                                Window = windownMonth,
                                Status =  EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Pending)
                            },
                            new CompanyMaintainerVettingQuestionsEntity
                            {
                                Id = "GLO_3",
                                Category = "Global",
                                VettingTitle = "Company details are correct  (Registered Address & invoicing address).",
                                TitleStatusId = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Pending),
                                TitleStatusDescription = EnumsHelper.GetDescription(Enumerations.VettingQuestionsStatusEnum.Pending),
                               DocumentId = "Document03",
                                Responsibility = "MDM",
                                User = "Kai N",
                                Approver = null,
                                PastApproverDocsCount = 0,
                                PastApprovalDetailsExists = false,
                                PastApproverNotes = null,
                                DueDate = DateTime.Now.AddDays(2),
                                Frequency = frequencyMonth,
                                Window = windownMonth,
                                Status =  EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Pending)
                            },
                            new CompanyMaintainerVettingQuestionsEntity
                            {
                                Id = "GLO_4",
                                Category = "Global",
                                VettingTitle = "Company Contact Details are correct (Email, Telephone & Fax, web address).",
                               TitleStatusId = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Pending),
                                TitleStatusDescription = EnumsHelper.GetDescription(Enumerations.VettingQuestionsStatusEnum.Pending),
                                DocumentId = "Document04",
                                Responsibility = "Legal",
                                User = null,
                                Approver = null,
                                PastApproverDocsCount = 0,
                                PastApprovalDetailsExists = false,
                                PastApproverNotes = null,
                                DueDate = DateTime.Now.AddYears(1),
                                Frequency = renewalMonth,
                                Window = windownMonth,
                                Status =  EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Pending)
                            },
                            new CompanyMaintainerVettingQuestionsEntity
                            {
                                Id = "GLO_5",
                                Category = "Bank",
                                VettingTitle = "Bank Account Details.",
                                TitleStatusId = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Pending),
                                TitleStatusDescription = EnumsHelper.GetDescription(Enumerations.VettingQuestionsStatusEnum.Pending),
                               DocumentId = "Document05",
                                Responsibility = "Marine",
                                User = null,
                                Approver = null,
                                PastApproverDocsCount = 0,
                                PastApprovalDetailsExists = false,
                                PastApproverNotes = null,
                                DueDate = null,
                                Frequency = null,
                                Window = null,
                                Status =  EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Pending),
                                OneTimeCheck = true

                            },
                            companyId == "CMVV0001"? new CompanyMaintainerVettingQuestionsEntity
                            {
                                Id = "GLO_6",
                                Category = "Global",
                                VettingTitle = "Transaction Currency.",
                                TitleStatusId = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Failed),
                                TitleStatusDescription = EnumsHelper.GetDescription(Enumerations.VettingQuestionsStatusEnum.Failed),
                                DocumentId = "Document06",
                                Responsibility = "Finance",
                                User ="Alex R",
                                ApproverId = "Dana",
                                Approver = "Dana W",
                                PastApproverDocsCount = 3,
                                PastApprovalDetailsExists = true,
                                PastApproverNotes = "This is test Note",
                                DueDate = DateTime.Now.AddYears(1),
                                Frequency = renewalMonth,
                                Window = windownMonth,
                                Status =  EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Failed)
                            }: null,
                            new CompanyMaintainerVettingQuestionsEntity
                            {
                                Id = "SM_1",
                                Category = "Shipman",
                                VettingTitle = "Already registered?",
                                TitleStatusId = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.InProgress),
                                TitleStatusDescription = EnumsHelper.GetDescription(Enumerations.VettingQuestionsStatusEnum.InProgress),
                               DocumentId = "Document07",
                                Responsibility = "Finance",
                                User = "Casey L",
                                ApproverId = "Alex",
                                Approver = "Alex R",
                                PastApproverDocsCount = 3,
                                PastApprovalDetailsExists = true,
                                PastApproverNotes = "This is test Note",
                                DueDate = DateTime.Now.AddYears(1),
                                Frequency = renewalMonth,
                                Window = windownMonth,
                                Status =  EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.InProgress)
                            },
                            new CompanyMaintainerVettingQuestionsEntity
                            {
                                Id = "SM_2",
                                Category = "Shipman",
                                VettingTitle = "Agree to Supplier Code of Conduct.",
                                TitleStatusId = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Completed),
                                TitleStatusDescription = EnumsHelper.GetDescription(Enumerations.VettingQuestionsStatusEnum.Completed),
                                DocumentId = "Document08",
                                Responsibility = null,
                                User = null,
                                ApproverId = "Gale",
                                Approver = "Gale",
                                PastApproverDocsCount = 3,
                                PastApprovalDetailsExists = true,
                                PastApproverNotes = "This is test Note",
                                DueDate = DateTime.Now.AddYears(1),
                                Frequency = renewalMonth,
                                Window = windownMonth,
                                Status =  EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Completed)
                            },
                        }.Where(x => x != null).ToList();
        }

        /// <summary>
        /// Returns the question rows for the sign-off page, each in the Completed state and each
        /// with an approver. Seven rows are always present, and GLO_6 is added only when companyId
        /// is exactly CMVV0003, giving 8 rows for that id and 7 otherwise. The null-then-filter
        /// pattern is the same as in GetComplianceEntity, but the id that triggers the extra row is
        /// different.
        /// </summary>
        public List<CompanyMaintainerVettingQuestionsEntity> GetSignOffComplianceEntity(string companyId)
        {
            // No row here has a due date, frequency or window; all three are null throughout,
            // unlike GetComplianceEntity. Any renewal logic that reads them finds nothing to
            // schedule on this page.
            return new List<CompanyMaintainerVettingQuestionsEntity>
                        {
                            new CompanyMaintainerVettingQuestionsEntity
                            {
                                // Each row sets PastApprovalDetailsExists true,
                                // PastApproverDocsCount 3, and an ApproverId that is one of the
                                // four ids GetPastApprovalDetails switches on, so looking up any
                                // row's approver returns a filled result. OneTimeCheck is set only
                                // on GLO_1, GLO_4 and SM_1, and only GLO_1 has VettingDate and
                                // VettingUser.
                                Id = "GLO_1",
                                Category = "Global",
                                VettingTitle = "Check if company already exists in ShipSure  as a supplier or customer.",
                                TitleStatusId = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Completed),
                                TitleStatusDescription = EnumsHelper.GetDescription(Enumerations.VettingQuestionsStatusEnum.Completed),
                                DocumentId = "Document01",
                                Responsibility = "MDM",
                                User = "Kai N",
                                ApproverId = "Kai",
                                Approver ="Kai N",
                                PastApproverDocsCount = 3,
                                PastApprovalDetailsExists = true,
                                PastApproverNotes = "This is test Note",
                                DueDate = null,
                                Frequency = null,
                                Window = null,
                                VettingDate = DateTime.Now,
                                VettingUser = "Kai N",
                                OneTimeCheck = true,
                                Status = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Completed)
                            },
                            new CompanyMaintainerVettingQuestionsEntity
                            {
                                Id = "GLO_2",
                                Category = "Global",
                                VettingTitle = "Company Type or Legal Status.",
                                TitleStatusId = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Completed),
                                TitleStatusDescription = EnumsHelper.GetDescription(Enumerations.VettingQuestionsStatusEnum.Completed),
                               DocumentId = "Document02",
                                Responsibility = "MDM",
                                User = "Kai N",
                                ApproverId = "Alex",
                                Approver ="Alex R",
                                PastApproverDocsCount = 3,
                                PastApprovalDetailsExists = true,
                                PastApproverNotes = "This is test Note",
                                DueDate = null,
                                Frequency = null,
                                Window = null,
                                Status = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Completed)
                            },
                            new CompanyMaintainerVettingQuestionsEntity
                            {
                                Id = "GLO_3",
                                Category = "Global",
                                VettingTitle = "Company details are correct  (Registered Address & invoicing address).",
                                TitleStatusId = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Completed),
                                TitleStatusDescription = EnumsHelper.GetDescription(Enumerations.VettingQuestionsStatusEnum.Completed),
                               DocumentId = "Document03",
                                Responsibility = "MDM",
                                User = "Kai N",
                                ApproverId = "Dana",
                                Approver ="Dana W",
                                PastApproverDocsCount = 3,
                                PastApprovalDetailsExists = true,
                                PastApproverNotes = "This is test Note",
                                DueDate = null,
                                Frequency = null,
                                Window = null,
                                Status = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Completed)
                            },
                            new CompanyMaintainerVettingQuestionsEntity
                            {
                                Id = "GLO_4",
                                Category = "Global",
                                VettingTitle = "Company Contact Details are correct (Email, Telephone & Fax, web address).",
                               TitleStatusId = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Completed),
                                TitleStatusDescription = EnumsHelper.GetDescription(Enumerations.VettingQuestionsStatusEnum.Completed),
                                DocumentId = "Document04",
                                Responsibility = "MDM",
                                User = null,
                                ApproverId = "Alex",
                                Approver ="Alex R",
                                PastApproverDocsCount = 3,
                                PastApprovalDetailsExists = true,
                                PastApproverNotes = "This is test Note",
                                DueDate = null,
                                Frequency = null,
                                Window = null,
                                OneTimeCheck = true,
                                Status = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Completed)
                            },
                            new CompanyMaintainerVettingQuestionsEntity
                            {
                                Id = "GLO_5",
                                Category = "Global",
                                VettingTitle = "Banking Details",
                                TitleStatusId = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Completed),
                                TitleStatusDescription = EnumsHelper.GetDescription(Enumerations.VettingQuestionsStatusEnum.Completed),
                               DocumentId = "Document05",
                                Responsibility = "MDM",
                                User = null,
                                ApproverId = "Alex",
                                Approver ="Alex R",
                                PastApproverDocsCount = 3,
                                PastApprovalDetailsExists = true,
                                PastApproverNotes = "This is test Note",
                                DueDate = null,
                                Frequency = null,
                                Window = null,
                                Status = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Completed)
                            },
                            companyId == "CMVV0003" ? new CompanyMaintainerVettingQuestionsEntity
                            {
                                Id = "GLO_6",
                                Category = "Global",
                                VettingTitle = "Transaction Currency.",
                                TitleStatusId =EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Completed),
                                TitleStatusDescription = EnumsHelper.GetDescription(Enumerations.VettingQuestionsStatusEnum.Completed),
                               DocumentId = "Document06",
                                Responsibility = "MDM",
                                User ="Alex R",
                                ApproverId = "Dana",
                                Approver ="Dana W",
                                PastApproverDocsCount = 3,
                                PastApprovalDetailsExists = true,
                                PastApproverNotes = "This is test Note",
                                DueDate = null,
                                Frequency = null,
                                Window = null,
                                Status = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Completed)
                            }:null,
                            new CompanyMaintainerVettingQuestionsEntity
                            {
                                Id = "SM_1",
                                Category = "Shipman",
                                VettingTitle = "Already registered?",
                                TitleStatusId = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Completed),
                                TitleStatusDescription = EnumsHelper.GetDescription(Enumerations.VettingQuestionsStatusEnum.Completed),
                               DocumentId = "Document07",
                                Responsibility = "MDM",
                                User = "Casey L",
                                ApproverId = "Alex",
                                Approver ="Alex R",
                                PastApproverDocsCount = 3,
                                PastApprovalDetailsExists = true,
                                PastApproverNotes = "This is test Note",
                                DueDate = null,
                                Frequency = null,
                                Window = null,
                                OneTimeCheck = true,
                                Status = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Completed)
                            },
                            new CompanyMaintainerVettingQuestionsEntity
                            {
                                Id = "SM_2",
                                Category = "Shipman",
                                VettingTitle = "Agree to Supplier Code of Conduct.",
                                TitleStatusId = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Completed),
                                TitleStatusDescription = EnumsHelper.GetDescription(Enumerations.VettingQuestionsStatusEnum.Completed),
                                DocumentId = "Document08",
                                Responsibility = "MDM",
                                User = null,
                                ApproverId = "Gale",
                                Approver ="Gale",
                                PastApproverDocsCount = 3,
                                PastApprovalDetailsExists = true,
                                PastApproverNotes = "This is test Note",
                                DueDate = null,
                                Frequency = null,
                                Window = null,
                                Status = EnumsHelper.GetKeyValue(Enumerations.VettingQuestionsStatusEnum.Completed)
                            },
                        }.Where(x => x != null).ToList();
        }

        /// <summary>
        /// Returns a one-element attachment list on each call. CreatedDate is the call time and
        /// UploadedDate is five days earlier, so the gap between them is always five days.
        /// </summary>
        public List<ViewAttachmentEntity> GetAttachmentList()
        {
            // A new list and object are made per call. Nothing links the attachment to a company
            // id; it carries only the CompanyName text.
            return new List<ViewAttachmentEntity>
            {
                new ViewAttachmentEntity
                {
                    // DocumentId is a fixed string that is not one of the Document01 to Document08
                    // ids used on the question rows, so matching attachments to questions by
                    // DocumentId finds nothing.
                    CompanyName = "3 Ocean SAS",
                    CreatedDate = DateTime.Now,
                    Description = "Banking Account Details (Bank Name, Beneficiary Name, IBAN or Account Number & Swift or Sort Code).",
                    Title = "Vetting Line Details",
                    Type = "Vetting",
                    DocumentId = "D020021584846",
                    UploadedDate = DateTime.Now.AddDays(-5),
                    UploadedBy = "Kai N"
                }
            };
        }

        /// <summary>
        /// Returns a single information object with author, vetting type and evidence type set. The
        /// evidence type text equals the Description of the first entry in GetEvidenceTypeList, not
        /// its Identifier.
        /// </summary>
        public VettingApproverInformationDetails GetInformationList()
        {
            // All three values are fixed strings, and nothing depends on any input or on the
            // clock.
            return new VettingApproverInformationDetails
            {
                Author = "Gale",
                VettingType = "Vetting",
                EvidenceType = "ISO 9001"
            };
        }

        /// <summary>
        /// Always returns exactly two approval levels. Level 1 is always filled, with the call time
        /// as CompletedDate. Level 2 is filled the same way when hasPastApprover is true. Otherwise
        /// it is present with null role, date and user, so a two-row grid keeps its second row and
        /// shows it empty.
        /// </summary>
        public List<VettingTitleUserApprovelDetails> GetApproverDetails(bool hasPastApprover)
        {
            // A new list per call, so callers may modify it freely.
            var listApprovalDetails = new List<VettingTitleUserApprovelDetails>();
            listApprovalDetails.Add(new VettingTitleUserApprovelDetails
            {
                Level = 1,
                UserRoleDescription = "MDM",
                CompletedDate = DateTime.Now,
                UserName = "Kai N"
            });

            // Only the contents of the level 2 entry depend on the flag; the count is 2 either
            // way. For example, false gives Level 1 with a user name and Level 2 with UserName
            // null.
            if (hasPastApprover)
            {
                // Same as level 1 except for the Level number, including the same role text and
                // user.
                listApprovalDetails.Add(new VettingTitleUserApprovelDetails
                {
                    Level = 2,
                    UserRoleDescription = "MDM",
                    CompletedDate = DateTime.Now,
                    UserName = "Kai N"
                });
            }
            else
            {
                // Assigning null to CompletedDate compiles only because its type is nullable, so
                // code that reads it must handle a missing value. Level is still 2.
                listApprovalDetails.Add(new VettingTitleUserApprovelDetails
                {
                    Level = 2,
                    UserRoleDescription = null,
                    CompletedDate = null,
                    UserName = null
                });
            }

            // Returned in level order, 1 then 2.
            return listApprovalDetails;
        }

        /// <summary>
        /// Returns three notes with NoteIdentifier values NOTES00001 to NOTES00003. Their created
        /// dates are the call time, one day later and two days later, so two of the three lie in
        /// the future relative to the call.
        /// </summary>
        public List<VettingApproverNotesDetails> GetNotesList()
        {
            // The notes are written in ascending date order. A view that sorts by date descending
            // shows the last one first.
            return new List<VettingApproverNotesDetails>
            {
                new VettingApproverNotesDetails{UserDisplayName ="Kai N",NoteCreatedDate=DateTime.Now,NoteDescription="This is a test note for vetting user and the vetting user notes are visible here.",NoteIdentifier="NOTES00001"},
                new VettingApproverNotesDetails{UserDisplayName ="Alex R",NoteCreatedDate=DateTime.Now.AddDays(1),NoteDescription="This is a test note for vetting user and the vetting user notes are visible here.",NoteIdentifier="NOTES00002"},
                new VettingApproverNotesDetails{UserDisplayName ="Lee P",NoteCreatedDate=DateTime.Now.AddDays(2),NoteDescription="This is a test note for vetting user and the vetting user notes are visible here.",NoteIdentifier="NOTES00003"},
            };
        }

        /// <summary>
        /// Returns null, not an empty list. Any caller that enumerates or counts the result must
        /// check for null first, or it will throw NullReferenceException.
        /// </summary>
        public List<ComplianceDetailAttachmentEntity> GetCoplianceSideDetailTabAttachmentList()
        {
            return null;
        }

        /// <summary>
        /// Returns four rows, Company01 to Company04, each in the Requested vetting state with
        /// RequestedDate set to the call time. Their CategoryId and CompanyTypeId values are
        /// identifiers from GetCompanyCategory and GetCompanyType, and the CompanyType text matches
        /// the description for that id in GetCompanyType.
        /// </summary>
        public List<CompanyMaintainerCompanyEntity> GetMDMValidationSideList()
        {
            // Only Company01 and Company02 have entries in the per-company lists further down:
            // services, contacts, banks, billing, discounts, payment terms, hierarchy and notes.
            // Filtering those lists by Company03 or Company04 yields nothing.
            return new List<CompanyMaintainerCompanyEntity>
            {
                new CompanyMaintainerCompanyEntity
                {
                 // VettingStatusName is the literal Requested, while VettingStatusId and
                 // VettingStatusTitle both come from EnumsHelper.GetKeyValue on the same enum
                 // member. TypeOfSupplier holds the supplier kind separately from CompanyType.
                 CompanyId ="Company01",
                 CompanyName = "3 Ocean SAS",
                 CategoryId = "CompanyCat6",
                 Category = "Marine",
                 RequestedDate = DateTime.Now,
                 RequestedBy = "Alex R",
                 VettingStatusName = "Requested",
                 VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.Requested),
                 VettingStatusTitle = EnumsHelper.GetKeyValue(VettingStatusEnum.Requested),
                 TypeOfSupplier = "One Time Supplier",
                 CompanyTypeId = "CompanyType2",
                 CompanyType = "Agent"
                },
                 new CompanyMaintainerCompanyEntity
                {
                 CompanyId ="Company02",
                 CompanyName = "Carrier UTS LLC",
                 CategoryId = "CompanyCat9",
                 Category = "Crewing",
                 RequestedDate = DateTime.Now,
                 RequestedBy = "Kai N",
                 VettingStatusName = "Requested",
                 VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.Requested),
                 VettingStatusTitle = EnumsHelper.GetKeyValue(VettingStatusEnum.Requested),
                 TypeOfSupplier = "One Time Supplier",
                 CompanyTypeId = "CompanyType3",
                 CompanyType = "All Company Offices"
                },
                new CompanyMaintainerCompanyEntity
                {
                 CompanyId ="Company03",
                 CompanyName = "Aashda",
                 CategoryId = "CompanyCat9",
                 Category = "Crewing",
                 RequestedDate = DateTime.Now,
                 RequestedBy = "Kai N",
                 VettingStatusName = "Requested",
                 VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.Requested),
                 VettingStatusTitle = EnumsHelper.GetKeyValue(VettingStatusEnum.Requested),
                 TypeOfSupplier = "One Time Supplier",
                 CompanyTypeId = "CompanyType3",
                 CompanyType = "All Company Offices"
                },
                 new CompanyMaintainerCompanyEntity
                {
                 CompanyId ="Company04",
                 CompanyName = "INS",
                 CategoryId = "CompanyCat9",
                 Category = "Crewing",
                 RequestedDate = DateTime.Now,
                 RequestedBy = "Kai N",
                 VettingStatusName = "Requested",
                 VettingStatusId = EnumsHelper.GetKeyValue(VettingStatusEnum.Requested),
                 VettingStatusTitle = EnumsHelper.GetKeyValue(VettingStatusEnum.Requested),
                 TypeOfSupplier = "One Time Supplier",
                 CompanyTypeId = "CompanyType3",
                 CompanyType = "All Company Offices"
                }
            };
        }
        /// <summary>
        /// Builds one fixed company detail object and returns it directly. Nothing here awaits or
        /// creates a Task, so the call completes synchronously.
        /// </summary>
        public MDMCompanyDetails GetMdmCompanyDetailsAsync()
        {
            // EffectiveDate is the call time and ExpiryDate is exactly one year later, so the
            // validity span always covers one year from the moment of the call. Email, fax,
            // mobile, postal code and website are the same strings that MDMValidationCommunication
            // returns, so both screens show matching contact data. Telephone is an empty string,
            // not null.
            return new MDMCompanyDetails
            {
                CategoryName = "Marine",
                CompanyName = "3 Ocean SAS",
                Name = "OJDM00117113",
                Address = "Calle 1 # 1 -01 Edificio Ejemplo - Oficina 1-01",
                City = "Cartagena",
                Country = "Colombia",
                PostalCode = "4000002",
                State = "Taxes",
                CompanyNumber = "CMP0338600K",
                EffectiveDate = DateTime.Now,
                ExpiryDate = DateTime.Now.AddYears(1),
                IMONumber = "IMO00000012",
                IsNonMarine = true,
                TaxreferenceNumber = "CY10338600K",
                IsOneTimeSupplier = true,
                EmailId = "ocean@mail.example",
                FaxAddress = "FAX000000987",
                MobileNumber = "+57 (300) 555 - 0100",
                Telephone = "",
                WebsiteAddress = "www.supplier-one.example",
                PreferredContactType = "Fax",
                FacebookId= "http://wwww.facebook.com/supplierone",
                SkypeId= "supplierone@skype.com"
            };
        }

        /// <summary>
        /// Returns four country lookups in the order added, unsorted. The identifiers use the
        /// prefix exactly as written, Contry01 to Contry04, and must be matched exactly.
        /// </summary>
        public List<Lookup> CountryList()
        {
            return new List<Lookup>
            {
                new Lookup
                {
                // Descriptions are not in alphabetical order, so a dropdown that needs
                // alphabetical order must sort them itself.
                Identifier="Contry01",
                Description="India"
            },
                new Lookup
                {
                Identifier="Contry02",
                Description="Colombia"
            },
                new Lookup
                {
                Identifier="Contry03",
                Description="United States"
            },
                new Lookup
                {
                Identifier="Contry04",
                Description="Japan"
            }
            };
        }

        /// <summary>
        /// Builds the communication panel entity from the same contact strings as
        /// GetMdmCompanyDetailsAsync. PreferredCommunicationList is filled by calling
        /// PreferredCommunicationList, so each entity gets its own new two-item list.
        /// PreferredCommunicationId is the text Fax, which equals the Description of the second
        /// list entry; that entry's Identifier is PreferredCommunication2.
        /// </summary>
        public MDMValidatorCommunicationEntity MDMValidationCommunication()
        {
            // Telephone and VatFaxNo are empty strings rather than null. A null check treats them
            // as present, while string.IsNullOrEmpty treats them as absent.
            return new MDMValidatorCommunicationEntity()
            {
                Email ="ocean@mail.example",
                Fax = "FAX000000987",
                Mobile = "+57 (300) 555 - 0100",
                PostCodeZipCode = "4000002",
                Telephone = "",
                VatFaxNo ="",
                Website = "www.supplier-one.example",
                PreferredCommunicationList=PreferredCommunicationList(),
                PreferredCommunicationId="Fax",
                Facebook ="http://wwww.facebook.com/supplierone",
                Skype = "supplierone@skype.com"
            };
        }

        /// <summary>
        /// Returns the two preferred communication options, Email then Fax, in written order, with
        /// identifiers PreferredCommunication1 and PreferredCommunication2.
        /// </summary>
        public List<Lookup> PreferredCommunicationList()
        {
            // A new list per call, so each communication entity that embeds it holds its own
            // instance.
            return new List<Lookup>()
            {
                new Lookup
                {
                    Identifier ="PreferredCommunication1",
                    Description ="Email"
                },
                new Lookup
                {
                    Identifier ="PreferredCommunication2",
                    Description ="Fax"
                },

            };
        }

        /// <summary>
        /// Returns null rather than a list, so callers must check for null before enumerating.
        /// </summary>
        public List<VettingTemplateDetails> GetDummyTemplateEntity()
        {
            return null;
        }

        /// <summary>
        /// Returns the six template lookups AT001 to AT006 in written order. The same identifiers
        /// and descriptions reappear inside GetDummyCategoryEntity and GetDummyCategoryEntityAsync.
        /// Renaming one here without changing those leaves the category rows holding text that this
        /// dropdown no longer offers.
        /// </summary>
        public List<Lookup> GetAvailableTemplateList()
        {
            return new List<Lookup>
            {
                new Lookup
                {
                // AT001 appears in two category rows below, Ship Management and Marine, so it is
                // shared between categories rather than belonging to one.
                Identifier="AT001",
                Description="Generic 1"
            },
                new Lookup
                {
                     Identifier="AT002",
                Description="Template 1"
            },
                new Lookup
                {
                     Identifier="AT003",
                Description="Belvito Template"
            },
                new Lookup
                {
                Identifier="AT004",
                Description="Specialist 1"
            },
                new Lookup
                {
                 Identifier="AT005",
                Description="Marine 1"
            },
                new Lookup
                {
                 Identifier="AT006",
                Description="BeSpoke"
            }
            };
        }

        /// <summary>
        /// Returns the fourteen service lookups AS001 to AS014 in written order, unsorted. The
        /// category records below reference AS001, AS002 and AS003 with the same descriptions.
        /// </summary>
        public List<Lookup> GetAvailableServiceList()
        {
            return new List<Lookup>
            {
                new Lookup
                {
                // AS002 is used by two category rows below, the first and the fourth, so the
                // service is shared between categories.
                Identifier="AS001",
                Description="PSUPP"
            },
                new Lookup
                {
                Identifier="AS002",
                Description="BELVITO"
            },
                new Lookup
                {
                 Identifier="AS003",
                Description="MSUPP"
            },
                new Lookup
                {
                 Identifier="AS004",
                Description="Agent"
            },
                new Lookup
                {
                 Identifier="AS005",
                Description="Agent - Dataloy"
            },
                new Lookup
                {
                 Identifier="AS006",
                Description="All Company Offices"
            },
                new Lookup
                {
                 Identifier="AS007",
                Description="API User"
            },
                new Lookup
                {
                 Identifier="AS008",
                Description="Allotment / Payroll Processing"
            },
                new Lookup
                {
                 Identifier="AS009",
                Description="Approved For Portal Access"
            },
                new Lookup
                {
                 Identifier="AS010",
                Description="AX Invoicing Company"
            },
                new Lookup
                {
                 Identifier="AS011",
                Description="Beneficial Owner"
            },
                new Lookup
                {
                 Identifier="AS012",
                Description="Broker"
            },
                new Lookup
                {
                 Identifier="AS013",
                Description="Approved For Web Quotations"
            },
                new Lookup
                {
                 Identifier="AS014",
                Description="Supplier"
            }
            };
        }

        /// <summary>
        /// Returns four sign-off role lookups, FO001 to FO004. GetDummyCategoryEntity stores one of
        /// these identifiers as each category's FinalOffsignerId, next to the matching description
        /// text.
        /// </summary>
        public List<Lookup> GetFinalOffSignerList()
        {
            return new List<Lookup>
            {
                new Lookup
                {
                // Each FO identifier is used by exactly one of the four category rows below.
                Identifier="FO001",
                Description="Marine Boss"
            },
                new Lookup
                {
                Identifier="FO002",
                Description="Big Boss"
            },
                new Lookup
                {
                 Identifier="FO003",
                Description="Finance Director"
            },
                new Lookup
                {
                 Identifier="FO004",
                Description="Belvito Boss"
            }
             
            };
        }

        /// <summary>
        /// Returns four category configuration rows with SerialNumber 1 to 4. Each row stores its
        /// templates twice, as AvailableTemplateList and as the comma-joined AvailableTemplates
        /// string in the same order. It stores its services twice as well, as Services and
        /// CommaSeperatedServices. Both forms are written by hand and agree only while both are
        /// edited together. AvailableTemplatesId is the identifier of the first template in each
        /// list.
        /// </summary>
        public List<DummyCategoryEntity> GetDummyCategoryEntity()
        {
            // Rows that set CreatedDate parse it with the nested Convert, so 12/2 is read as day
            // 12, month 2. The first row sets no CreatedDate and keeps its type's default.
            return new List<DummyCategoryEntity>()
            {
             new DummyCategoryEntity()
             {
                  // The first row lists two templates, joined as Generic 1, Specialist 1, with
                  // AvailableTemplatesId AT001, the first of them. Its two services give
                  // CommaSeperatedServices PSUPP, BELVITO. The Finance row further down has an
                  // empty Services list and never sets CommaSeperatedServices, which therefore
                  // keeps its default.
                  SerialNumber = 1,
                  Category ="Ship Management",
                  AvailableTemplateList = new List<Lookup>()
                    {
                        new Lookup{ Identifier="AT001",Description="Generic 1"},
                        new Lookup{ Identifier="AT004",Description="Specialist 1"}
                    },
                  AvailableTemplates = "Generic 1, Specialist 1",
                  AvailableTemplatesId = "AT001",
                  FinalOffsigner="Big Boss",
                 FinalOffsignerId = "FO002",
                 Services = new List<Lookup>()
                 { new Lookup { Identifier="AS001",Description="PSUPP"}, new Lookup{ Identifier="AS002",Description="BELVITO"} },
                 CommaSeperatedServices ="PSUPP, BELVITO",
                 Status =true,
                 CreatedBy = "Alex Rowan"
             },
             new DummyCategoryEntity()
             {
                  SerialNumber = 2,
                  Category ="Marine",
                  AvailableTemplateList = new List<Lookup>()
                    {
                        new Lookup{ Identifier="AT005",Description="Marine 1"},
                        new Lookup{ Identifier="AT006",Description="BeSpoke"},
                        new Lookup{ Identifier="AT001",Description="Generic 1"}
                    },
                  AvailableTemplatesId = "AT005",
                  AvailableTemplates = "Marine 1, BeSpoke, Generic 1",
                  FinalOffsigner = "Marine Boss",
                 FinalOffsignerId = "FO001",
                 Services = new List<Lookup>()
                 { new Lookup { Identifier="AS003",Description="MSUPP"} },
                 CommaSeperatedServices ="MSUPP",
                 Status =true,
                 CreatedBy = "Alex Rowan",
                 CreatedDate=Convert.ToDateTime("12/2/2021")
             },
             new DummyCategoryEntity()
             {
                  SerialNumber = 3,
                  Category ="Finance",
                  AvailableTemplateList = new List<Lookup>()
                    {
                        new Lookup{ Identifier = "AT002", Description = "Template 1" },
                    },
                  AvailableTemplatesId = "AT002",
                  AvailableTemplates = "Template 1",
                 FinalOffsigner = "Finance Director",
                 FinalOffsignerId = "FO003",
                 Services = new List<Lookup>()
                 { },
                 Status =true,
                 CreatedBy = "Alex Rowan",
                 CreatedDate=Convert.ToDateTime("20/6/2021")
             },
             new DummyCategoryEntity()
             {
                  SerialNumber = 4,
                  Category ="Belvito",
                  AvailableTemplateList = new List<Lookup>()
                    {
                        new Lookup{ Identifier = "AT003", Description = "Belvito Template"    },
                    },
                  AvailableTemplatesId = "AT003",
                  AvailableTemplates = "Belvito Template",
                  FinalOffsigner = "Belvito Boss",
                 FinalOffsignerId = "FO004",
                 Services = new List<Lookup>()
                 { new Lookup { Identifier="AS002",Description="BELVITO"} },
                 CommaSeperatedServices ="BELVITO",
                 Status =true,
                 CreatedBy = "Alex Rowan",
                 CreatedDate=Convert.ToDateTime("1/3/2021")
             }
            };
        }

        /// <summary>
        /// Returns the same four categories as GetDummyCategoryEntity in the
        /// VettingCategorySummaryDetails shape. Templates are VettingTemplateDetails with the same
        /// ids and names, the final signer is a one-item string list, the services are the same
        /// lookups, and IsStatusActive is true. This is a separate copy, so a category change must
        /// be made in both methods for the views to agree. The first row leaves its created date
        /// unset, as in the other method.
        /// </summary>
        public List<VettingCategorySummaryDetails> GetDummyCategoryEntityAsync()
        {
            // Dates again go through the nested day/month parse. The Finance row's 20/6 is day 20,
            // month 6; a month/day parse would reject it because no month 20 exists.
            return new List<VettingCategorySummaryDetails>()
            {
             new VettingCategorySummaryDetails()
             {
                  // FinalSignOffBy holds description text, not an FO identifier, so it can be
                  // matched against GetFinalOffSignerList only by Description.
                  SerialNumber = 1,
                  CategoryDescription ="Ship Management",
                  TemplateList = new List<VettingTemplateDetails>()
                    {
                        new VettingTemplateDetails{ TemplateId="AT001",TemplateName="Generic 1"},
                        new VettingTemplateDetails{ TemplateId="AT004",TemplateName="Specialist 1"}
                    },
                  FinalSignOffBy = new List<string>()
                  { "Big Boss" },
                 Services = new List<Lookup>()
                 { new Lookup { Identifier="AS001",Description="PSUPP"}, new Lookup{ Identifier="AS002",Description="BELVITO"} },
                 IsStatusActive =true,
                 CategoryCreatedByUserName = "Alex Rowan"
             },
             new VettingCategorySummaryDetails()
             {
                  SerialNumber = 2,
                  CategoryDescription ="Marine",
                  TemplateList = new List<VettingTemplateDetails>()
                    {
                        new VettingTemplateDetails{ TemplateId="AT005",TemplateName="Marine 1"},
                        new VettingTemplateDetails{ TemplateId="AT006",TemplateName="BeSpoke"},
                        new VettingTemplateDetails{ TemplateId="AT001",TemplateName="Generic 1"}
                    },
                  FinalSignOffBy = new List<string>()
                 { "Marine Boss" },
                 Services = new List<Lookup>()
                 { new Lookup { Identifier="AS003",Description="MSUPP"}},
                 IsStatusActive =true,
                 CategoryCreatedByUserName = "Alex Rowan",
                 CategoryCreatedDate=Convert.ToDateTime("12/2/2021")
             },
             new VettingCategorySummaryDetails()
             {
                  SerialNumber = 3,
                  CategoryDescription ="Finance",
                  TemplateList = new List<VettingTemplateDetails>()
                    {
                        new VettingTemplateDetails{ TemplateId = "AT002", TemplateName = "Template 1" }
                    },
                 FinalSignOffBy = new List<string>()
                 { "Finance Director" },
                 Services = new List<Lookup>()
                 { },
                 IsStatusActive =true,
                 CategoryCreatedByUserName = "Alex Rowan",
                 CategoryCreatedDate=Convert.ToDateTime("20/6/2021")
             },
             new VettingCategorySummaryDetails()
             {
                  SerialNumber = 4,
                  CategoryDescription ="Belvito",
                  TemplateList = new List<VettingTemplateDetails>()
                    {
                        new VettingTemplateDetails{ TemplateId = "AT003", TemplateName = "Belvito Template"    }
                    },
                  FinalSignOffBy = new List<string>()
                 { "Belvito Boss" },
                 Services = new List<Lookup>()
                 { new Lookup { Identifier="AS002",Description="BELVITO"} },
                 IsStatusActive =true,
                 CategoryCreatedByUserName = "Alex Rowan",
                 CategoryCreatedDate=Convert.ToDateTime("1/3/2021")
             }
            };
        }

        /// <summary>
        /// Static; returns one services record for each of Company01 and Company02. Both records
        /// hold the same three services, Ser01 to Ser03: one Under Review, one Closed and one
        /// Cancelled. They differ only in their currency, contract and commodity lookups. Callers
        /// pick a company's record by CompanyId, and no record exists for any other id.
        /// </summary>
        public static List<DummyCompanyServices> GetCompanyServicesAndCurrencies()
        {
            // A new list per call, so filtering or editing it does not carry over to later calls.
            List<DummyCompanyServices> dummyCompanyServices = new List<DummyCompanyServices>();

            dummyCompanyServices.Add(new DummyCompanyServices
            {
                CompanyId = "Company01",
                Services = new List<ServiceDetailsViewModel>
                {
                    new ServiceDetailsViewModel
                    {
                        // All times are offsets from DateTime.Now, taken as each object is built.
                        // The Closed service Ser02 was added 5 days ago, started 2 days ago, and
                        // ended and closed 1 day ago. The Under Review service has Remarks but no
                        // ClosedOn, ClosedBy or reason. The Closed and Cancelled services carry
                        // ClosedOn, ClosedBy and CloseCancelReason.
                        ServiceId ="Ser01",
                        ServiceName ="Agent",
                        ShortCode ="AG",
                        IsVettingRequired = true,
                        StartDate = DateTime.Now.AddDays(-5),
                        EndDate = DateTime.Now.AddDays(-3),
                        Category ="Marine",
                        Status = "Under Review",
                        AddedOn = DateTime.Now.AddDays(-10),
                        AddedBy ="Kai N",
                        Remarks ="This is Simple Text"
                    },
                     new ServiceDetailsViewModel
                    {
                        ServiceId ="Ser02",
                        ServiceName ="Manufacture",
                        ShortCode ="M",
                        IsVettingRequired = true,
                        StartDate = DateTime.Now.AddDays(-2),
                        EndDate = DateTime.Now.AddDays(-1),
                        Category ="Marine",
                        Status = "Closed",
                        AddedOn = DateTime.Now.AddDays(-5),
                        AddedBy ="Casey L",
                        ClosedOn = DateTime.Now.AddDays(-1),
                        ClosedBy ="Casey L",
                        CloseCancelReason ="This service is closed as it is no loger required."
                     },
                       new ServiceDetailsViewModel
                    {
                        ServiceId ="Ser03",
                        ServiceName ="Purchase Supplier",
                        ShortCode ="PSUPP",
                        IsVettingRequired = true,
                        StartDate = DateTime.Now.AddDays(-4),
                        EndDate = DateTime.Now.AddDays(-3),
                        Category ="HSEQ",
                        Status = "Cancelled",
                        AddedOn = DateTime.Now.AddDays(-7),
                        AddedBy ="Alex R",
                        ClosedOn = DateTime.Now.AddDays(-2),
                        ClosedBy ="Casey L",
                        CloseCancelReason ="This service is cancelled as it is no loger required."
                     },
                },
                Currencies = new List<Lookup>
                {
                    new Lookup
                    {
                        // Company01 has three currencies. Currency3 also appears for Company02, so
                        // currency identifiers are shared across company records.
                        Identifier = "Currency1",
                        Description ="EUR (Euro)"
                    },
                    new Lookup
                    {
                        Identifier = "Currency2",
                        Description ="GBP (Great Britain Pound Sterling)"
                    },
                    new Lookup
                    {
                        Identifier = "Currency3",
                        Description ="USD (US Dollar)"
                    }
                },
                Contracts = new List<Lookup>
                {
                    new Lookup
                    {
                        // Contracts2 is the contract identifier present in both companies' lists,
                        // with the same description text.
                        Identifier = "Contracts1",
                        Description ="Airline"
                    },
                        new Lookup
                    {
                        Identifier = "Contracts2",
                        Description ="Chandlers"
                    }
                },
                Commodities = new List<Lookup>
                {
                    new Lookup
                    {
                        // The commodity identifiers do not overlap: Company01 has Commodities1 and
                        // Commodities2, and Company02 has Commodities3 and Commodities4.
                        Identifier = "Commodities1",
                        Description ="Agent"
                    },
                        new Lookup
                    {
                        Identifier = "Commodities2",
                        Description ="Armed Guards"
                    }
                }
            });

            // The service entries repeat the Company01 ones exactly but as new objects, so editing
            // one company's service does not change the other's.
            dummyCompanyServices.Add(new DummyCompanyServices
            {
                CompanyId = "Company02",
                Services = new List<ServiceDetailsViewModel>
                {
                    new ServiceDetailsViewModel
                    {
                        // Uses the same relative offsets as the Company01 services, recomputed
                        // when this object is built.
                        ServiceId ="Ser01",
                        ServiceName ="Agent",
                        ShortCode ="AG",
                        IsVettingRequired = true,
                        StartDate = DateTime.Now.AddDays(-5),
                        EndDate = DateTime.Now.AddDays(-3),
                        Category ="Marine",
                        Status = "Under Review",
                        AddedOn = DateTime.Now.AddDays(-10),
                        AddedBy ="Kai N",
                        Remarks ="This is Simple Text"
                    },
                     new ServiceDetailsViewModel
                    {
                        ServiceId ="Ser02",
                        ServiceName ="Manufacture",
                        ShortCode ="M",
                        IsVettingRequired = true,
                        StartDate = DateTime.Now.AddDays(-2),
                        EndDate = DateTime.Now.AddDays(-1),
                        Category ="Marine",
                        Status = "Closed",
                        AddedOn = DateTime.Now.AddDays(-5),
                        AddedBy ="Casey L",
                        ClosedOn = DateTime.Now.AddDays(-1),
                        ClosedBy ="Casey L",
                        CloseCancelReason ="This service is closed as it is no loger required."
                     },
                       new ServiceDetailsViewModel
                    {
                        ServiceId ="Ser03",
                        ServiceName ="Purchase Supplier",
                        ShortCode ="PSUPP",
                        IsVettingRequired = true,
                        StartDate = DateTime.Now.AddDays(-4),
                        EndDate = DateTime.Now.AddDays(-3),
                        Category ="HSEQ",
                        Status = "Cancelled",
                        AddedOn = DateTime.Now.AddDays(-7),
                        AddedBy ="Alex R",
                        ClosedOn = DateTime.Now.AddDays(-2),
                        ClosedBy ="Casey L",
                        CloseCancelReason ="This service is cancelled as it is no loger required."
                     },
                },
                Currencies = new List<Lookup>
                {
                    new Lookup
                    {
                        // Company02 lists two currencies, INR then USD, in written order; only
                        // Currency3 overlaps with Company01.
                        Identifier = "Currency4",
                        Description ="INR (Rupee)"
                    },
                    new Lookup
                    {
                        Identifier = "Currency3",
                        Description ="USD (US Dollar)"
                    },
                },
                Contracts = new List<Lookup>
                {
                    new Lookup
                    {
                        // Three contract entries. Contracts2 matches the second Company01 entry in
                        // both identifier and text.
                        Identifier = "Contracts2",
                        Description ="Chandlers"
                    },
                    new Lookup
                    {
                        Identifier = "Contracts3",
                        Description ="Service"
                    },
                    new Lookup
                    {
                        Identifier = "Contracts4",
                        Description ="Spares"
                    }
                },
                Commodities = new List<Lookup>
                {
                    new Lookup
                    {
                        // The commodity identifiers continue Company01's numbering at 3 and 4, so
                        // each id belongs to one company.
                        Identifier = "Commodities3",
                        Description ="Guards"
                    },
                     new Lookup
                    {
                        Identifier = "Commodities4",
                        Description ="Spares/Bearings"
                    }
                },
            });

            // Records are returned in the order added, Company01 first.
            return dummyCompanyServices;
        }

        /// <summary>
        /// Static; returns three contacts, two for Company01 and one for Company02. Exactly one
        /// contact per company has Default true, so looking up a company's default contact by
        /// CompanyId finds a single row.
        /// </summary>
        public static List<DummyCompanyContactViewModel> GetCompanyContactList()
        {
            List<DummyCompanyContactViewModel> companyContacts = new List<DummyCompanyContactViewModel>();

            // Default contact for Company01. It sets no Fax, so Fax keeps its default.
            companyContacts.Add(new DummyCompanyContactViewModel
            {
                CompanyId = "Company01",
                Default = true,
                Department = "Purchasing",
                Position = "Purchasing",
                Name = "Leo",
                Email = "leo@supplier-one.example",
                Mobile = "+57 (300) 555-0100",
                Skype = " live:.sample.contact01",
                Remark = "Active"
            });

            // Second Company01 contact, not the default. It sets Fax and leaves Skype unset.
            companyContacts.Add(new DummyCompanyContactViewModel
            {
                CompanyId = "Company01",
                Default = false,
                Department = "Purchasing",
                Position = "Broker",
                Name = "Mike",
                Email = "mike@supplier-one.example",
                Mobile = "+57 (300) 555-0101",
                Fax ="+44 161 999 8888",
                Remark = "Active"
            });
            // Company02's only contact, and therefore its default.
            companyContacts.Add(new DummyCompanyContactViewModel
            {
                CompanyId = "Company02",
                Default = true,
                Department = "Crewing",
                Position = "Guard",
                Name = "Tom",
                Email = "tom@supplier-two.example",
                Mobile = "+57 (300) 555-0102",
                Fax ="+44 897 999 5555",
                Remark = "Active"
            });
            // Contacts are returned in the order added, grouped by company.
            return companyContacts;
        }

        /// <summary>
        /// Static; returns three bank accounts, two for Company01 and one for Company02. Each is
        /// created through the two-argument constructor with bank name and address, and then the
        /// object initializer sets Name and Address again. Initializers run after the constructor,
        /// so the initializer values are the ones kept; here they repeat the constructor arguments.
        /// </summary>
        public static List<DummyCompanyBankDetailViewModel> GetBankAccountDetails()
        {
            // A new list per call. The ToList at the end copies it once more.
            List<DummyCompanyBankDetailViewModel> companyBankAccounts = new List<DummyCompanyBankDetailViewModel>();

            // The two Company01 accounts share currency code, sort code, town and postal code.
            // They differ in bank name, beneficiary, account number, SWIFT code and IBAN.
            companyBankAccounts.Add(new DummyCompanyBankDetailViewModel("CITYBANK", "Citi group center, Nariman Point, Mumbai - 400001")
            {
                CompanyId = "Company01",
                Name = "CITYBANK",
                Address = "Citi group center, Nariman Point, Mumbai - 400001",
                Beneficiary = "VSCYP/EVRATO CATERING",
                AccountNumber = "CITI00000000045",
                CurrencyCode ="INR",
                SortCode = "185008",
                SwiftCode = "CITIGB2L",
                IBAN = "GB26CITI000023",
                Town = "Mumbai",
                PostalCode = "400001",
            });
            companyBankAccounts.Add(new DummyCompanyBankDetailViewModel("HDFC", "HDFC group center, Nariman Point, Mumbai - 400001")
            {
                CompanyId = "Company01",
                Name = "HDFC",
                Address = "HDFC group center, Nariman Point, Mumbai - 400001",
                Beneficiary = "DYSP/EVRATO CATERING",
                AccountNumber = "HDFC0000000045",
                CurrencyCode ="INR",
                SortCode = "185008",
                SwiftCode = "HDFC2563",
                IBAN = "HDFC00000023",
                Town = "Mumbai",
                PostalCode = "400001",
            });
            // Company02's only account. Its sort code differs from the one on the Company01
            // accounts.
            companyBankAccounts.Add(new DummyCompanyBankDetailViewModel("HSBC", "HSBC group center, Nariman Point, Mumbai - 400001")
            {
                CompanyId = "Company02",
                Name = "HSBC",
                Address = "HSBC group center, Nariman Point, Mumbai - 400001",
                Beneficiary = "Admin/EVRATO CATERING",
                AccountNumber = "HSBC0000000045",
                CurrencyCode = "INR",
                SortCode = "187965",
                SwiftCode = "HSBC4563",
                IBAN = "HSBC00000023",
                Town = "Mumbai",
                PostalCode = "400001"
            });
            // ToList returns a copy of a list already created in this call, so the result is the
            // same as returning it directly.
            return companyBankAccounts.ToList();
        }

        //Billing Company Details
        public static List<DummyBillingCompanyViewModel> GetBillingCompanyDetails()
        {
            // Builds two billing records, one each for Company01 and Company02, into a new list.
            List<DummyBillingCompanyViewModel> dummyBillingCompanies = new List<DummyBillingCompanyViewModel>();
            // EffectiveDate and ExpiryDate both use DateTime.Now.Date, midnight of the call day,
            // so for Company01 the two are equal and the validity window has zero length.
            dummyBillingCompanies.Add(new DummyBillingCompanyViewModel
            {
                CompanyId = "Company01",
                Name = "3 Ocean SAS",
                Address = "Nariman Point, Mumbai",
                Town = "Mumbai",
                State = "Maharashtra",
                PostalCode = "40001",
                Country = "INDIA",
                EffectiveDate = DateTime.Now.Date,
                ExpiryDate = DateTime.Now.Date,
                IMONo = "123456",
                CompanyNo = "COM123654",
                TaxReference = "TXN0001",
                Telephone = "022-45698741",
                Mobile = "9874563210",
                Fax = "FN-7896541",
                Email = "lea@supplier-one.example",
                PrimaryCategory = "Marine",
                IsNonMarine = false,
                Notes = "This is Sample Text"
            });

            // Company02's EffectiveDate is 50 days before today's midnight and its ExpiryDate is
            // today's midnight, a 50-day window ending on the call day. IsNonMarine is true here
            // and false for Company01.
            dummyBillingCompanies.Add(new DummyBillingCompanyViewModel
            {
                CompanyId = "Company02",
                Name = "Carrier UTS",
                Address = "Nariman Point, Mumbai",
                Town = "Mumbai",
                State = "Maharashtra",
                PostalCode = "40001",
                Country = "INDIA",
                EffectiveDate = DateTime.Now.Date.AddDays(-50),
                ExpiryDate = DateTime.Now.Date,
                IMONo = "258964",
                CompanyNo = "COM56985",
                TaxReference = "TXN0102",
                Telephone = "022-89632540",
                Mobile = "8889994520",
                Fax = "FN-50632987",
                Email = "tom@supplier-two.example",
                PrimaryCategory = "Crew",
                IsNonMarine = true,
                Notes = "Sample Text"
            });

            // Records are returned in the order added, Company01 first.
            return dummyBillingCompanies;
        }

        /// <summary>
        /// Static; returns early-payment discount tiers, three for Company01 and one for Company02.
        /// Days and DiscountPercentage are strings, so arithmetic or numeric sorting needs parsing
        /// first. Ordering the strings works for the two-digit values here but would put 100 before
        /// 20.
        /// </summary>
        public static List<MDMCompanyEarlyPaymentDiscountItem> GetEarlyPaymentDiscountList()
        {
            List<MDMCompanyEarlyPaymentDiscountItem> discountItems = new List<MDMCompanyEarlyPaymentDiscountItem>();

            // Company01's tiers are 10 days at 20.00, 20 days at 10.00 and 30 days at 50.00. The
            // percentage neither rises nor falls steadily with the days, so neither value can be
            // derived from the other.
            discountItems.Add(new MDMCompanyEarlyPaymentDiscountItem
            {
                CompanyId = "Company01",
                Days = "10",
                DiscountPercentage = "20.00",
                ResponsibleOffice = "1 Office(s)"
            });

            discountItems.Add(new MDMCompanyEarlyPaymentDiscountItem
            {
                CompanyId = "Company01",
                Days = "20",
                DiscountPercentage = "10.00",
                ResponsibleOffice = "1 Office(s)"
            });

            // ResponsibleOffice is display text with the count embedded, such as 10 Office(s)
            // here, not a number.
            discountItems.Add(new MDMCompanyEarlyPaymentDiscountItem
            {
                CompanyId = "Company01",
                Days = "30",
                DiscountPercentage = "50.00",
                ResponsibleOffice = "10 Office(s)"
            });

            // Company02's single tier, 40 days at 20.00, with two responsible offices.
            discountItems.Add(new MDMCompanyEarlyPaymentDiscountItem
            {
                CompanyId = "Company02",
                Days = "40",
                DiscountPercentage = "20.00",
                ResponsibleOffice = "2 Office(s)"
            });
            // Returns a copy of the list built in this call, tiers in the order added.
            return discountItems.ToList();
        }

        /// <summary>
        /// Static; returns one payment-terms record each for Company01 and Company02, with numeric
        /// CreditDays and CreditLimit. SupplierHoldStartDate and SupplierHoldReason are filled on
        /// both records, but only Company02 has IsSupplierOnHold true. Hold state must therefore be
        /// read from the flag, not inferred from the date.
        /// </summary>
        public static List<CompanyPaymentTermsViewModel> GetPaymentTermsDetails()
        {
            List<CompanyPaymentTermsViewModel> paymentTerms = new List<CompanyPaymentTermsViewModel>();

            // Company01: 20 credit days, a limit of 20000, not on hold. PrefferedCommunication is
            // an empty string.
            paymentTerms.Add(new CompanyPaymentTermsViewModel
            {
                CompanyId = "Company01",
                Name = "Leo",
                Address = "Nariman Point, Mumbai",
                Town = "Mumbai",
                State = "Maharashtra",
                PostalCode = "400001",
                Country = "INDIA",
                CreditDays = 20,
                CreditLimit = 20000,
                IsSupplierOnHold = false,
                SupplierHoldStartDate = DateTime.Now.Date,
                SupplierHoldReason = "SSCM",
                PrefferedCommunication = "",
                Email = "catering.account@supplier-one.example",
                Fax = "FN0003"
            });

            // Company02: 15 credit days, a limit of 10000, on hold from today's midnight. Fax is
            // an empty string and PrefferedCommunication is Email.
            paymentTerms.Add(new CompanyPaymentTermsViewModel
            {
                CompanyId = "Company02",
                Name = "Tom",
                Address = "Marine Lines, Mumbai",
                Town = "Mumbai",
                State = "Maharashtra",
                PostalCode = "400001",
                Country = "INDIA",
                CreditDays = 15,
                CreditLimit = 10000,
                IsSupplierOnHold = true,
                SupplierHoldStartDate =DateTime.Now.Date,
                SupplierHoldReason = "SSCM",
                PrefferedCommunication = "Email",
                Email = "catering.account@supplier-one.example",
                Fax = ""
            });

            // Records are returned in the order added.
            return paymentTerms;
        }


        /// <summary>
        /// Static; returns a two-level tree for a hierarchy view. The two roots carry Identifier
        /// Company01 and Company02 and have HasChildren true. Their children have no Identifier and
        /// HasChildren false, so only the roots can be matched to the per-company lists by id.
        /// </summary>
        public static List<UserMenuItem> GetCompanyHierarchy()
        {
            // A new tree per call, so expanding or editing nodes in a view does not change later
            // results.
            List<UserMenuItem> treeMenuItems = new List<UserMenuItem>();
            // HasChildren is set by hand rather than derived from Children, so adding or removing
            // children means updating it too to keep the tree's expand state correct.
            treeMenuItems.Add(new UserMenuItem
            {
                Identifier = "Company01",
                DisplayText = "3 Ocean SAS",
                HasChildren = true,
                Children = new List<UserMenuItem>()
                {
                    new UserMenuItem
                    {
                        // The first root has five leaf children, each with only DisplayText and
                        // HasChildren set.
                        DisplayText = "BRACEWELL & GIULIANI LLP",
                        HasChildren = false
                    },
                    new UserMenuItem
                    {
                        DisplayText = "A & A Techno-Engineering & Service Pte., Ltd.",
                        HasChildren = false
                    },
                    new UserMenuItem
                    {
                        DisplayText = "C & C MARINE COMBINE",
                        HasChildren = false
                    },
                     new UserMenuItem
                    {
                        DisplayText = "G & G TECHNICAL SERVICES LTD",
                        HasChildren = false
                    },
                     new UserMenuItem
                    {
                        DisplayText = "M & M OFFSHORE LIMITED",
                        HasChildren = false
                    }
                }
            });

            // The second root has three leaf children, set the same way.
            treeMenuItems.Add(new UserMenuItem
            {
                Identifier = "Company02",
                DisplayText = "Carrier UTS LLC",
                HasChildren = true,
                Children = new List<UserMenuItem>()
                {
                    new UserMenuItem
                    {
                        DisplayText = "A & R Shipping Limited",
                        HasChildren = false
                    },
                    new UserMenuItem
                    {
                        DisplayText = "B & J Express international company Ltd",
                        HasChildren = false
                    },
                    new UserMenuItem
                    {
                        DisplayText = "K G JEBSEN SKIPSREDERI A/S",
                        HasChildren = false
                    }
                }
            });


            // Roots are returned in the order added, Company01 first.
            return treeMenuItems;
        }

        /// <summary>
        /// Returns the Active and Inactive statuses with identifiers 1 and 2.
        /// </summary>
        public List<Lookup> GetStatuses()
        {
            List<Lookup> lookupList = new List<Lookup>();
            lookupList.Add(new Lookup { Identifier = "1", Description = "Active" });
            lookupList.Add(new Lookup { Identifier = "2", Description = "Inactive" });
            // Sorts by Identifier as strings. With 1 and 2 the order is unchanged, but an
            // identifier 10 added later would sort before 2.
            return lookupList.OrderBy(x => x.Identifier).ToList();
        }

        /// <summary>
        /// Returns the four question status codes in written order, unsorted. Identifiers are
        /// compared exactly elsewhere in this class, so callers must use the codes with the case
        /// written here: p, IP, C and F.
        /// </summary>
        public List<Lookup> GetVettingQuestionsStatus()
        {
            // A new list per call, returned as built, with no copy or sort.
            List<Lookup> lookupList = new List<Lookup>();
            lookupList.Add(new Lookup { Identifier = "p", Description = "Pending" });
            lookupList.Add(new Lookup { Identifier = "IP", Description = "InProgress" });
            lookupList.Add(new Lookup { Identifier = "C", Description = "Completed" });
            lookupList.Add(new Lookup { Identifier = "F", Description = "Failed" });

            return lookupList;
        }

        /// <summary>
        /// Maps an approver id to a past-approval summary. The four known ids each give a
        /// Responsibility text, the Completed description from VettingQuestionsStatusEnum, and the
        /// call time as CompletedDate. Any other value, including null, falls through to default.
        /// </summary>
        public PastApprovalDetails GetPastApprovalDetails(string aprroverId)
        {
            // A switch on a string compares ordinally and case-sensitively, and a null string
            // matches no case and goes to default.
            switch (aprroverId)
            {
                // Every ApproverId set on question rows in GetComplianceEntity and
                // GetSignOffComplianceEntity is one of these four cases.
                case "Dana":
                    // For two of the ids shared with GetSignOffDetails, the responsibility text
                    // here differs from the one that method returns; for the third it is the same.
                    // The two panels can therefore show different roles for one id.
                    return new PastApprovalDetails { Responsibility = "FD Review", Status = EnumsHelper.GetDescription(Enumerations.VettingQuestionsStatusEnum.Completed),CompletedDate=DateTime.Now };
                case "Gale":
                    return new PastApprovalDetails { Responsibility = "Crewing", Status = EnumsHelper.GetDescription(Enumerations.VettingQuestionsStatusEnum.Completed),CompletedDate=DateTime.Now };
                case "Alex":
                    return new PastApprovalDetails { Responsibility = "Finance", Status = EnumsHelper.GetDescription(Enumerations.VettingQuestionsStatusEnum.Completed),CompletedDate=DateTime.Now };
                case "Kai":
                    return new PastApprovalDetails { Responsibility = "MDM", Status = EnumsHelper.GetDescription(Enumerations.VettingQuestionsStatusEnum.Completed),CompletedDate=DateTime.Now };
                // Default returns a new object with every property at its default rather than
                // null. Callers get no exception, but must test a field such as Responsibility to
                // detect an unknown id.
                default:
                    return new PastApprovalDetails { };
            }
        }

        /// <summary>
        /// Maps a sign-off user id to a responsibility, with the call time as SignOffDate. Each
        /// SignOffId on the rows of GetCompanyEntity and GetCompanyHeaderEntity is one of the four
        /// cases here.
        /// </summary>
        public SignOffDetails GetSignOffDetails(string signOffUserId)
        {
            // Matches ordinally and case-sensitively, as in GetPastApprovalDetails; null or
            // unknown ids take the default branch.
            switch (signOffUserId)
            {
                case "Dana":
                    // Two ids here return the same Finance responsibility, so the responsibility
                    // alone does not identify the signer.
                    return new SignOffDetails { Responsibility = "Finance", SignOffDate = DateTime.Now };
                case "Gale":
                    return new SignOffDetails { Responsibility = "Catering", SignOffDate = DateTime.Now };
                case "Alex":
                    return new SignOffDetails { Responsibility = "Finance", SignOffDate = DateTime.Now };
                case "Jules":
                    return new SignOffDetails { Responsibility = "Chairman", SignOffDate = DateTime.Now };
                default:
                    // Default returns an empty object, never null, with SignOffDate at its
                    // default.
                    return new SignOffDetails { };
            }
        }

        /// <summary>
        /// Static. Returns both question types when typeId is null or empty, and otherwise only
        /// those whose Identifier equals typeId. For example, GLAS00000019 gives a one-element list
        /// with Vetting. An unknown or differently cased id gives an empty list, not the full one.
        /// </summary>
        public static List<Lookup> GetQuestionType(string typeId)
        {
            // The list is rebuilt on every call, so filtering never affects later results.
            List<Lookup> questionTypeList = new List<Lookup>()
            {
                new Lookup{Identifier="GLAS00000020",Description="Validation"},
                new Lookup{Identifier="GLAS00000019",Description="Vetting"}
            };
            // IsNullOrEmpty treats only null and the empty string as no filter. A string of spaces
            // is applied as a real filter and matches nothing.
            if (!string.IsNullOrEmpty(typeId))
            {
                // string.Equals with two strings is ordinal and case-sensitive. ToList gives a new
                // list even when it holds zero or one item.
                return questionTypeList.Where(x => string.Equals(x.Identifier, typeId)).ToList();
            }
            return questionTypeList;
        }

        /// <summary>
        /// Static; same filter rule as GetQuestionType, over four validity options. The
        /// Descriptions are month counts stored as strings, 6, 12, 24 and 36, so a caller must
        /// parse them before computing with them. For example, validity003 gives a list whose
        /// single Description is 24.
        /// </summary>
        public static List<Lookup> GetValidityMonthsList(string validityId)
        {
            List<Lookup> validityList = new List<Lookup>()
            {
                new Lookup{Identifier="validity001",Description="6"},
                new Lookup{Identifier="validity002",Description="12"},
                new Lookup{Identifier="validity003",Description="24"},
                new Lookup{Identifier="validity004",Description="36"},
            };
            // A null or empty validityId returns all four options in written order.
            if (!string.IsNullOrEmpty(validityId))
            {
                return validityList.Where(x => string.Equals(x.Identifier, validityId)).ToList();
            }
            return validityList;
        }

        /// <summary>
        /// Static; same filter rule over three renewal options whose Descriptions are day counts
        /// stored as strings, 15, 30 and 60. For example, renewal002 yields one entry with
        /// Description 30, and renewal004 yields an empty list.
        /// </summary>
        public static List<Lookup> GetRenewalDaysList(string renewalId)
        {
            List<Lookup> renewalDaysList = new List<Lookup>()
            {
                new Lookup{Identifier="renewal001",Description="15"},
                new Lookup{Identifier="renewal002",Description="30"},
                new Lookup{Identifier="renewal003",Description="60"},
            };
            // An empty renewalId returns all three options; a filled one returns zero or one.
            if (!string.IsNullOrEmpty(renewalId))
            {
                return renewalDaysList.Where(x => string.Equals(x.Identifier, renewalId)).ToList();
            }
            return renewalDaysList;
        }

        /// <summary>
        /// Static; same filter rule over four evidence kinds, evidence001 to evidence004.
        /// </summary>
        public static List<Lookup> GetEvidenceList(string evidenceId)
        {
            List<Lookup> evidenceList = new List<Lookup>()
            {
                new Lookup{Identifier="evidence001",Description="Document"},
                new Lookup{Identifier="evidence002",Description="System"},
                new Lookup{Identifier="evidence003",Description="D & B"},
                new Lookup{Identifier="evidence004",Description="N/A"},
            };
            // A null or empty evidenceId returns all four in written order.
            if (!string.IsNullOrEmpty(evidenceId))
            {
                return evidenceList.Where(x => string.Equals(x.Identifier, evidenceId)).ToList();
            }
            return evidenceList;
        }

        /// <summary>
        /// Static; same filter rule over three evidence types. The first entry's Description equals
        /// the EvidenceType text returned by GetInformationList.
        /// </summary>
        public static List<Lookup> GetEvidenceTypeList(string evidenceTypeId)
        {
            List<Lookup> evidenceList = new List<Lookup>()
            {
                new Lookup{Identifier="evidenceType001",Description="ISO 9001"},
                new Lookup{Identifier="evidenceType002",Description="ISO 20001"},
                new Lookup{Identifier="evidenceType003",Description="Document Types"},
            };
            if (!string.IsNullOrEmpty(evidenceTypeId))
            {
                return evidenceList.Where(x => string.Equals(x.Identifier, evidenceTypeId)).ToList();
            }
            return evidenceList;
        }
        /// <summary>
        /// Static; same filter rule over five approver role codes, approver001 to approver005, in
        /// written order.
        /// </summary>
        public static List<Lookup> GetLevelApproverList(string approverId)
        {
            List<Lookup> levelApproverList = new List<Lookup>()
            {
                new Lookup{Identifier="approver001",Description="MDM"},
                new Lookup{Identifier="approver002",Description="FD"},
                new Lookup{Identifier="approver003",Description="HSEQ"},
                new Lookup{Identifier="approver004",Description="FM"},
                new Lookup{Identifier="approver005",Description="LEGAL"},
            };
            // An empty approverId returns all five; a filled one returns zero or one.
            if (!string.IsNullOrEmpty(approverId))
            {
                return levelApproverList.Where(x => string.Equals(x.Identifier, approverId)).ToList();
            }
            return levelApproverList;
        }

        /// <summary>
        /// Static; builds three templates, temp001 to temp003, and applies the same null-or-empty
        /// filter to TemplateId. Their CreatedDate values are 10, 8 and 4 days before the call, so
        /// the full list is in ascending creation order.
        /// </summary>
        public static List<VettingTemplateDetails> GetTemplates(string templateId)
        {
            // Each template gets its own new VettingCategories list and Status object, so a change
            // to one template's category or status cannot reach another.
            List<VettingTemplateDetails> finalTemplateList = new List<VettingTemplateDetails>();
            // Only temp002 has IsDefault true, and all three have IsActive true. VersionNumber
            // uses decimal literals, 1.0m or 2.0m.
            finalTemplateList.Add(new VettingTemplateDetails
            {
                TemplateId = "temp001",
                TemplateName = "Generic",
                VersionNumber = 1.0m,
                VettingCategories = new List<VettingCategoryDetails> { new VettingCategoryDetails { CategoryName = "All Categories" } },
                IsDefault = false,
                IsActive = true,
                Status = new VettingAttributeDetails { AttributeId = "001", AttributeName = "Draft" },
                CreatedBy = "Alex R",
                CreatedDate = DateTime.Now.AddDays(-10)
            });

            // The default template, version 2.0, with the single category Crewing, created 8 days
            // before the call.
            finalTemplateList.Add(new VettingTemplateDetails
            {
                TemplateId = "temp002",
                TemplateName = "Crewing Main",
                VersionNumber = 2.0m,
                VettingCategories = new List<VettingCategoryDetails> { new VettingCategoryDetails { CategoryName = "Crewing" } },
                IsDefault = true,
                IsActive = true,
                Status = new VettingAttributeDetails { AttributeId = "001", AttributeName = "Completed" },
                CreatedBy = "Alex R",
                CreatedDate = DateTime.Now.AddDays(-8)
            });

            finalTemplateList.Add(new VettingTemplateDetails
            {
                TemplateId = "temp003",
                TemplateName = "Generic Finance",
                VersionNumber = 1.0m,
                VettingCategories = new List<VettingCategoryDetails> { new VettingCategoryDetails { CategoryName = "Finance" } },
                IsDefault = false,
                IsActive = true,
                Status = new VettingAttributeDetails { AttributeId = "001", AttributeName = "Draft" },
                CreatedBy = "Alex R",
                CreatedDate = DateTime.Now.AddDays(-4)
            });

            // A null or empty templateId returns all three templates, a matching id returns one,
            // and any other id returns none.
            if (!string.IsNullOrEmpty(templateId))
            {
                // Compares TemplateId ordinally and case-sensitively, and always returns a new
                // list.
                return finalTemplateList.Where(x => string.Equals(x.TemplateId, templateId)).ToList();
            }
            return finalTemplateList;
        }

        /// <summary>
        /// Always returns a new empty list and never reads questionid, so callers receive no
        /// templates for any question.
        /// </summary>
        public List<string> GetTemplateList(string questionid)
        {
            List<string> templateList = new List<string>();
            return templateList;
        }

        /// <summary>
        /// Static; maps a category identifier to its Description by ordinal equality and returns
        /// the first match or null. For example, D3455728009 gives Marine, while null, empty or
        /// unknown ids give null, so callers must handle a null string.
        /// </summary>
        public static string GetCategory(string categoryId)
        {
            // Rebuilt on every call; it holds two entries, and lookups depend on exact
            // identifiers.
            List<Lookup> visibility = new List<Lookup>()
            {
                new Lookup{Identifier="D3455728009",Description="Marine"},
                new Lookup{Identifier="D3455728008",Description="Vetting"}
            };
            // FirstOrDefault over a sequence of strings yields null when nothing matches, not an
            // empty string.
            return visibility.Where(x => string.Equals(x.Identifier, categoryId)).Select(x => x.Description).FirstOrDefault();
        }
        /// <summary>
        /// Static; returns five notes, three for Company01 and two for Company02, with NotesId 1 to
        /// 5 unique across both. CreatedDate values are 5, 3 and 1 days ago for Company01 and 4 and
        /// 2 days ago for Company02. The list as a whole is therefore not in date order, and a
        /// timeline view must sort it.
        /// </summary>
        public static List<ComplianceDetailNotesEntity> GetCompanyNotes()
        {
            List<ComplianceDetailNotesEntity> companyNotesList = new List<ComplianceDetailNotesEntity>();
            // Notes are grouped by company in the order added, so filtering by CompanyId keeps
            // each company's notes in ascending date order.
            companyNotesList.Add(new ComplianceDetailNotesEntity(){ CompanyId="Company01",NotesId="1",CreatedBy="Kai N",CreatedDate=DateTime.Now.AddDays(-5),Notes= "This is a test note for vetting user and the vetting user notes are visible here."});
            companyNotesList.Add(new ComplianceDetailNotesEntity(){ CompanyId="Company01",NotesId="2",CreatedBy="Alex R",CreatedDate=DateTime.Now.AddDays(-3),Notes= "Lorem ipsum dolor sit amet, consectetur adipiscing elit, sed do eiusmod tempor incididunt ut labore et dolore."});
            companyNotesList.Add(new ComplianceDetailNotesEntity(){ CompanyId="Company01",NotesId="3",CreatedBy="Casey Lund",CreatedDate=DateTime.Now.AddDays(-1),Notes= "Sample note to approve details."});
            companyNotesList.Add(new ComplianceDetailNotesEntity(){ CompanyId="Company02",NotesId="4",CreatedBy="Blake T",CreatedDate=DateTime.Now.AddDays(-4),Notes= "Sample note text for carrier UTS LLC."});
            companyNotesList.Add(new ComplianceDetailNotesEntity(){ CompanyId="Company02",NotesId="5",CreatedBy="Lee P",CreatedDate=DateTime.Now.AddDays(-2),Notes= "Sample note to approve details about carrier UTS LLC."});

            // A new list per call, so callers may add or remove notes without affecting later
            // results.
            return companyNotesList;
        }
    }
}
