/*
 * Holds extension helpers for the crew view models. One builds a per-context token from a string
 * and the navigation context's ID, one appends to a SpecialisedObservableCollection only when a
 * source sequence exists, and the rest convert between service contract types and client model
 * types. Every conversion returns null for a null input and otherwise hands off to GetMappedEntity
 * with explicit source and target type arguments, so the actual copying happens inside that shared
 * mapper. Overloads share names and are chosen by the receiver's type, which is why several
 * classes are written with their full namespaces.
 */
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using CrewSearchResult = EvraTo.DataServices.Shared.Contracts.Crew.CrewSearchResult;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Generates a unique token by cobining the provided string and the ID in the navigation context
        /// </summary>
        /// <param name="constant"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static string GetUniqueToken(this string constant, INavigationContext context)
        {
            // Each of the four null combinations is handled explicitly. Both null gives null, only
            // the string gives the string, and only the context gives context.ID. Both present
            // gives the concatenation, e.g. "Grid" with ID "42" yields "Grid42". If context.ID is
            // itself null, the concatenation returns the constant alone.
            if (constant == null && context == null)
            {
                return null;
            }
            else if (constant != null && context == null)
            {
                return constant;
            }
            else if (constant == null && context != null)
            {
                return context.ID;
            }
            else if (constant != null && context != null)
            {
                return constant + context.ID;
            }

            // The last branch is an else-if with a condition rather than a plain else, so a return
            // is still needed after the chain even though the four cases cover every input.
            return null;
        }

        /// <summary>
        /// Adds the range of entities to the list only if the input list is not null.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="collection"></param>
        /// <param name="list"></param>
        public static void AddRangeNullSafe<T>(this SpecialisedObservableCollection<T> collection, IEnumerable<T> list)
        {
            // A null source is ignored rather than passed to AddRange; the receiver itself must
            // not be null, because AddRange is called on it.
            if (list == null)
            {
                return;
            }

            collection.AddRange(list);
        }

        /// <summary>
        /// The three MapToModel overloads differ only in the contract type they accept; C# picks
        /// one by the receiver's static type.
        /// </summary>
        public static Common.Model.Crew.CrewListDetail MapToModel(this DataServices.Shared.Contracts.Crew.CrewListDetail crewListDetail)
        {
            if (crewListDetail == null)
            {
                return null;
            }

            // The type arguments are written out in full because both namespaces define a
            // CrewListDetail.
            return crewListDetail.GetMappedEntity<DataServices.Shared.Contracts.Crew.CrewListDetail, Common.Model.Crew.CrewListDetail>();
        }

        public static LineupCrewDetail MapToModel(this CrewLineupDetail lineupDetail)
        {
            if (lineupDetail == null)
            {
                return null;
            }

            return lineupDetail.GetMappedEntity<CrewLineupDetail, LineupCrewDetail>();
        }

        public static Common.Model.Crew.MemoDetail MapToModel(this Contracts.Custom.Crew.MemoDetail memoDetail)
        {
            if (memoDetail == null)
            {
                return null;
            }

            return memoDetail.GetMappedEntity<Contracts.Custom.Crew.MemoDetail, Common.Model.Crew.MemoDetail>();
        }

        /// <summary>
        /// This has the same source type as the first MapToModel but a different target, so it
        /// needs its own name; overloads cannot differ by return type alone.
        /// </summary>
        public static LineupCrewDetail MapToLineupCrewDetailModel(this DataServices.Shared.Contracts.Crew.CrewListDetail crewListDetail)
        {
            if (crewListDetail == null)
            {
                return null;
            }

            return crewListDetail.GetMappedEntity<DataServices.Shared.Contracts.Crew.CrewListDetail, LineupCrewDetail>();
        }

        public static DataServices.Shared.Contracts.Crew.CrewListDetail MapToContract(this Common.Model.Crew.CrewListDetail crewListDetail)
        {
            if (crewListDetail == null)
            {
                return null;
            }

            return crewListDetail.GetMappedEntity<Common.Model.Crew.CrewListDetail, DataServices.Shared.Contracts.Crew.CrewListDetail>();
        }

        /// <summary>
        /// The source is LineupDetail, not the LineupCrewDetail that MapToModel produces from
        /// CrewLineupDetail, so this is not the inverse of that method.
        /// </summary>
        public static CrewLineupDetail MapToContract(this LineupDetail lineupDetail)
        {
            if (lineupDetail == null)
            {
                return null;
            }

            return lineupDetail.GetMappedEntity<LineupDetail, CrewLineupDetail>();
        }

        public static Contracts.Custom.Crew.MemoDetail MapToContract(this Common.Model.Crew.MemoDetail memoDetail)
        {
            if (memoDetail == null)
            {
                return null;
            }

            return memoDetail.GetMappedEntity<Common.Model.Crew.MemoDetail, Contracts.Custom.Crew.MemoDetail>();
        }

        /// <summary>
        /// Runs the other way from MapToLineupCrewDetailModel, turning the lineup model back into
        /// the crew list contract.
        /// </summary>
        public static DataServices.Shared.Contracts.Crew.CrewListDetail MapToCrewListDetailContract(this LineupCrewDetail crewListDetail)
        {
            if (crewListDetail == null)
            {
                return null;
            }

            return crewListDetail.GetMappedEntity<LineupCrewDetail, DataServices.Shared.Contracts.Crew.CrewListDetail>();
        }

        public static CrewSearchResult MapToCrewSearchResultContract(this CrewDetailsForPlanning crewListDetail)
        {
            if (crewListDetail == null)
            {
                return null;
            }

            return crewListDetail.GetMappedEntity<CrewDetailsForPlanning, CrewSearchResult>();
        }

        /// <summary>
        /// Two overloads share this name and are picked by receiver type; both produce the crew
        /// list contract.
        /// </summary>
        public static DataServices.Shared.Contracts.Crew.CrewListDetail MapToCrewListDetailsContract(this CrewTravelDeskDetails crewListDetail)
        {
            if (crewListDetail == null)
            {
                return null;
            }

            return crewListDetail.GetMappedEntity<CrewTravelDeskDetails, DataServices.Shared.Contracts.Crew.CrewListDetail>();
        }

        public static DataServices.Shared.Contracts.Crew.CrewListDetail MapToCrewListDetailsContract(this AwaitingOrAcceptedTravelDeatilsResponse crewListDetail)
        {
            if (crewListDetail == null)
            {
                return null;
            }

            return crewListDetail.GetMappedEntity<AwaitingOrAcceptedTravelDeatilsResponse, DataServices.Shared.Contracts.Crew.CrewListDetail>();
        }

        /// <summary>
        /// Shares its name with the LineupCrewDetail version above; the receiver type decides which
        /// one runs.
        /// </summary>
        public static DataServices.Shared.Contracts.Crew.CrewListDetail MapToCrewListDetailContract(this GanttViewCrewDetails ganttViewCrewListDetail)
        {
            if (ganttViewCrewListDetail == null)
            {
                return null;
            }

            return ganttViewCrewListDetail.GetMappedEntity<GanttViewCrewDetails, DataServices.Shared.Contracts.Crew.CrewListDetail>();
        }
    }
}
