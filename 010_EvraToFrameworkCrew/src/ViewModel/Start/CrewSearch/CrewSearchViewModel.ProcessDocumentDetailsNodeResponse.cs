/*
 * Builds the crew document search results from the response lists held in the view model's fields,
 * producing one row per crew member and selected document. The document ids chosen in CrewFilter
 * pick entries from the master document list. Crew personal details are joined to service details
 * and then left-joined to the vessel, movement type, rank, nationality, pool, company and covid
 * lists to form flat crew records. Each crew record is paired with each selected document, matched
 * to the crew's own document and its status, sorted, and wrapped in view models that are appended
 * to CrewDocumentSearchCollection. Every response list must be non-null, because LINQ throws on a
 * null source.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public partial class CrewSearchViewModel : DetailViewModel
    {

        /// <summary>
        /// Reads only the response fields and CrewFilter. It returns without touching the
        /// collection when no rows result, such as when no document ids are selected, no master
        /// document matches them, or no crew member has a service record.
        /// </summary>
        private void ProcessDocumentDetailsNodeResponse()
        {
            // Duplicates are removed so that each document type produces one column of rows per
            // crew member. If CrewFilter or its list is null, docIds is null, and no document
            // details are selected.
            var docIds = CrewFilter?.DocumentIdList?.Distinct();

            // The Where clause keeps SelectMany from enumerating a null docIds. For each master
            // document, each distinct selected id equal to its DocId yields one copy carrying only
            // the id, description and warning days. The order follows the master list, and a DocId
            // listed twice in that list yields two entries.
            var docDetails = _crewMasterDocumentDetailResponses
                .Where(docDesc => docIds != null)
                .SelectMany(docDesc => docIds
                    .Where(docId => docDesc != null && docId != null && docDesc.DocId == docId),
                    (docDesc, docId) => new CrewMasterDocumentDetailResponse
                    {
                        DocId = docDesc.DocId,
                        DocDescription = docDesc.DocDescription,
                        WarningDaysInNumber = docDesc.WarningDaysInNumber,
                    }).ToList();

            // The first Join is an inner join, so a crew member without a service record is
            // dropped, and one with two service records gives two rows. Each later SelectMany with
            // DefaultIfEmpty acts as a left join. A missing match keeps the row with a null
            // partner, which is why the projection uses ?., while several matches repeat the row,
            // for example two covid summaries for one crew member. The movement type match ignores
            // the crew id: it applies only when the crew member's own status is "ONBD", and then
            // it takes the movement types coded "ONBD".
            var crewData = _crewPersonalDetailsResponses
                .Join(_crewServiceDetailResponses,
                    pd => pd.CrewId,
                    srv => srv.CrewId,
                    (pd, srv) => new { pd, srv })
                        // Join with vessel
                        .SelectMany(a => _crewVesselDetailsResponses
                            .Where(ves => ves.VesselId == a.srv.VesselId).DefaultIfEmpty(),
                                    (a, ves) => new { a.pd, a.srv, ves })
                        // Join with movement type
                        .SelectMany(a => _crewMovementTypesResponses
                            .Where(mov => mov.LMCode == "ONBD" && a.pd.CrewStatus == "ONBD").DefaultIfEmpty(),
                                    (a, mov) => new { a.pd, a.srv, a.ves, mov })
                        // Join with Rank
                        .SelectMany(a => _crewRanksDetailsResponses
                            .Where(rnk => rnk.RankId == a.pd.RankId).DefaultIfEmpty(),
                                    (a, rnk) => new { a.pd, a.srv, a.ves, a.mov, rnk })
                        // Join with Nationality
                        .SelectMany(a => _nationalityDetailsResponses
                            .Where(nat => nat.NationalityId == a.pd.NatId).DefaultIfEmpty(),
                                    (a, nat) => new { a.pd, a.srv, a.ves, a.mov, a.rnk, nat })
                        // Join with Mobilization Pool
                        .SelectMany(a => _crewPoolDetailsResponses.Where(mob => mob.CrewPoolId == a.pd.MobilisationCellId)
                            .DefaultIfEmpty(), (a, mob) => new { a.pd, a.srv, a.ves, a.mov, a.rnk, a.nat, mob })
                        // Join with CMP Pool
                        .SelectMany(a => _crewPoolDetailsResponses.Where(cmp => cmp.CrewPoolId == a.pd.CMPCellId)
                            .DefaultIfEmpty(), (a, cmp) => new { a.pd, a.srv, a.ves, a.mov, a.rnk, a.nat, a.mob, cmp })
                        // Join with Company for Delegated CMP
                        .SelectMany(a => _companyDetailsResponses.Where(owner => owner.CompanyId == a.pd.OwnerPoolId)
                            .DefaultIfEmpty(), (a, owner) => new { a.pd, a.srv, a.ves, a.mov, a.rnk, a.nat, a.mob, a.cmp, owner })
                        // Join with Covid Vaccine Details
                        .SelectMany(a => _crewCovidVaccineSummaryResponses.Where(cov => cov.CrewId == a.pd.CrewId)
                            .DefaultIfEmpty(), (a, cov) =>
                            {
                                // The flat crew record reuses CrewDocumentSearchDetails.
                                // CrewStatus comes from the movement type's short code, so it is
                                // null for any crew member whose status is not "ONBD".
                                var searchDetails = new CrewDocumentSearchDetails
                                {
                                    CrewId = a.pd.CrewId,
                                    PId = a.pd.PId,
                                    ForeName = a.pd.ForeName,
                                    SurName = a.pd.SurName,
                                    RankId = a.pd.RankId,
                                    NationalityId = a.pd.NatId,
                                    EmploymentType = a.pd.EmploymentType,
                                    CrewPersonalRankShortCode = a.rnk?.ShortCode,
                                    CrewPersonalRankDesc = a.rnk?.Description,
                                    NationalityDesc = a.nat?.Description,
                                    MobilisationCellId = a.pd.MobilisationCellId,
                                    MobilisationCellDesc = a.mob?.CrewPoolDescription,
                                    CMPCellId = a.pd.CMPCellId,
                                    CMPCellDesc = a.cmp?.CrewPoolDescription,
                                    OwnerPoolId = a.pd.OwnerPoolId,
                                    OwnerPoolDesc = a.owner?.Name,
                                    CrewStatus = a.mov?.StatusShortCode,
                                    ServiceStart = a.srv?.ServiceStartDate,
                                    ServiceEnd = a.srv?.ServiceEndDate,
                                    Vessel = a.ves?.VesselName
                                };
                                return searchDetails;
                            }).ToList();

            // This step forms a cross product, so 3 crew rows and 2 selected documents give 6
            // rows. Because every crew member gets a row for every document, a document the crew
            // member lacks can later appear as missing. An empty docDetails gives no rows.
            var data = crewData
                .SelectMany(crew => docDetails, (crew, doc) => new CrewDocumentDetailsResponse
                {
                    CrewId = crew.CrewId,
                    DocumentId = doc.DocId,
                    DocDescription = doc.DocDescription,
                    WarningDaysInNumber = doc.WarningDaysInNumber
                }).ToList();

            // Joining back to crewData on CrewId restores the crew fields, and each data row pairs
            // with every crewData row that has the same CrewId. GroupJoin followed by SelectMany
            // with DefaultIfEmpty is a left join on the pair (CrewId, DocumentId). A crew member
            // holding two records of one document gives two rows, and one holding none gives a row
            // where crdoc is null. The status join keys on crdoc?.DocStatusId, and a null key
            // finds no group, so status is null. Each nesting level adds one ".a", which is why
            // crew and main are reached through a.a.a.a. DocStatus reads "Missing" when no crew
            // document was found, gives the status description when a status matched, and is null
            // when a document's status id has no match. Sorting groups the rows by document
            // description, then by surname and forename.
            var crewDocumentSearchDetails = data.Join(
                   crewData,
                   main => main.CrewId,
                   crew => crew.CrewId,
                   (main, crew) => new { main, crew })
                .GroupJoin(
                   _crewDocumentDetailsResponses,
                   a => new { a.main.CrewId, a.main.DocumentId },
                   crdocs => new { crdocs.CrewId, crdocs.DocumentId },
                   (a, crdocsGroup) => new { a, crdocsGroup })
                .SelectMany(a => a.crdocsGroup.DefaultIfEmpty(), (a, crdoc) => new { a, crdoc })
                .GroupJoin(
                   _crewDocumentStatusDetailsResponses,
                   a => a.crdoc?.DocStatusId,
                   docStatus => docStatus.DocStatusId,
                   (a, docStatusGroup) => new { a, docStatusGroup })
                .SelectMany(a => a.docStatusGroup.DefaultIfEmpty(), (a, status) => new { a.a, status })
                .OrderBy(a => a.a.a.a.main.DocDescription)
                    .ThenBy(a => a.a.a.a.crew.SurName)
                    .ThenBy(a => a.a.a.a.crew.ForeName)
                    .Select(a => new CrewDocumentSearchDetails
                    {
                        CrewId = a.a.a.a.crew.CrewId,
                        PId = a.a.a.a.crew.PId,
                        ForeName = a.a.a.a.crew.ForeName,
                        SurName = a.a.a.a.crew.SurName,
                        RankId = a.a.a.a.crew.RankId,
                        NationalityId = a.a.a.a.crew.NationalityId,
                        EmploymentType = a.a.a.a.crew.EmploymentType,
                        CrewPersonalRankShortCode = a.a.a.a.crew.CrewPersonalRankShortCode,
                        CrewPersonalRankDesc = a.a.a.a.crew.CrewPersonalRankDesc,
                        NationalityDesc = a.a.a.a.crew.NationalityDesc,
                        MobilisationCellId = a.a.a.a.crew.MobilisationCellId,
                        MobilisationCellDesc = a.a.a.a.crew.MobilisationCellDesc,
                        CMPCellId = a.a.a.a.crew.CMPCellId,
                        CMPCellDesc = a.a.a.a.crew.CMPCellDesc,
                        OwnerPoolId = a.a.a.a.crew.OwnerPoolId,
                        OwnerPoolDesc = a.a.a.a.crew.OwnerPoolDesc,
                        IsDocumentMissing = a.a.crdoc == null,
                        DocDescription = a.a.a.a.main?.DocDescription,
                        DocNumber = a.a.crdoc?.DocNumber,
                        DocCountry = a.a.crdoc?.DocCountry,
                        DocIssuedDate = a.a.crdoc?.DocIssuedDate,
                        DocExpiryDate = a.a.crdoc?.DocExpiryDate,
                        IsPrimary = a.a.crdoc?.IsPrimary ?? false,
                        DocStatus = a.a.crdoc == null ? "Missing" : a.status == null ? null : a.status.DocStatusDesc,
                        ServiceStart = a.a.a.a.crew?.ServiceStart,
                        ServiceEnd = a.a.a.a.crew?.ServiceEnd,
                        CrewStatus = a.a.a.a.crew?.CrewStatus,
                        Vessel = a.a.a.a.crew?.Vessel,
                        CrdId = a.a.crdoc?.CrewDocumentId,
                        WarningDaysInNumber = a.a.a.a.main?.WarningDaysInNumber
                    }).ToList();

            // When there are no rows, the collection keeps whatever it already held.
            if (crewDocumentSearchDetails == null || !crewDocumentSearchDetails.Any()) { return; }

            // AddRange appends the new view models, so entries already in
            // CrewDocumentSearchCollection remain ahead of them.
            CrewDocumentSearchCollection.AddRange(crewDocumentSearchDetails
                .Select(x => new CrewDocumentSearchDetailsViewModel(x, NavigationContext, false)));
        }
    }
}
