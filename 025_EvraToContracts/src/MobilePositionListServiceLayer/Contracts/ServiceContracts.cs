/*
 * Groups the data contracts of the MobilePositionListServiceLayer.Contracts namespace: vessel
 * lists and details, position rows, geo positions, performance figures, voyages, role contacts,
 * order authorisation, orders and order previews. Each nested class is a flat bag of DataMember
 * properties with no behaviour, so every value comes from whoever fills it. Several types repeat
 * the same keys (VesId, VesName, CoyId, PosId, OrderId), so a list row and its detail record share
 * them. No attribute sets Name or Namespace, so wire names follow the CLR names and renaming a
 * class or property changes the contract.
 */
using System;
using System.Runtime.Serialization;

namespace MobilePositionListServiceLayer.Contracts
{
    /// <summary>
    /// The outer class has no members of its own. It only nests the contract types, which callers
    /// reach as ServiceContracts.dtVessel and so on.
    /// </summary>
    public class ServiceContracts
    {
        /// <summary>
        /// Short vessel row. dtVessel repeats these four fields and adds type, flag and OnBoard.
        /// </summary>
        [DataContract]
        public class dtVesselList
        {
            [DataMember]
            public string CoyId { get; set; }
            [DataMember]
            public string VesId { get; set; }
            [DataMember]
            public string VesName { get; set; }
            [DataMember]
            public string ImoNumber { get; set; }
        }

        [DataContract]
        public class dtVessel
        {
            [DataMember]
            public string CoyId { get; set; }
            [DataMember]
            public string VesId { get; set; }
            [DataMember]
            public string VesName { get; set; }
            [DataMember]
            public string ImoNumber { get; set; }
            [DataMember]
            public string VesselType { get; set; }
            [DataMember]
            public string VesselFlag { get; set; }
            /// <summary>
            /// OnBoard is a non-nullable int, so an unset value reads as 0.
            /// </summary>
            [DataMember]
            public int OnBoard { get; set; }
        }
        /// <summary>
        /// Each role is a separate name and email string pair, and nothing here links or validates
        /// them.
        /// </summary>
        [DataContract]
        public class OperationDetailsResponse
        {
            [DataMember]
            public string VesId { get; set; }
            [DataMember]
            public string Group { get; set; }
            [DataMember]
            public string FleetManager { get; set; }
            [DataMember]
            public string FleetManagerEmail { get; set; }
            [DataMember]
            public string Superintendent { get; set; }
            [DataMember]
            public string SuperintendentEmail { get; set; }
            [DataMember]
            public string Operations { get; set; }
            [DataMember]
            public string OperationsEmail { get; set; }
            [DataMember]
            public string Crew { get; set; }
            [DataMember]
            public string CrewEmail { get; set; }
            [DataMember]
            public string Buyer { get; set; }
            [DataMember]
            public string BuyerEmail { get; set; }
            [DataMember]
            public string Accounts { get; set; }
            [DataMember]
            public string AccountsEmail { get; set; }
            [DataMember]
            public string Dpa { get; set; }
            [DataMember]
            public string DpaEmail { get; set; }
        }

        [DataContract]
        public class DashboardSummary
        {
            [DataMember]
            public int VesselCount { get; set; }
        }
        /// <summary>
        /// One position row that mixes the voyage leg, cargo, speed, the agent's contact details
        /// and the vessel's contact details.
        /// </summary>
        [DataContract]
        public class dtPosList
        {
            [DataMember]
            public string PosId { get; set; }
            [DataMember]
            public string VesId { get; set; }
            [DataMember]
            public string VesName { get; set; }
            [DataMember]
            public string PlaId { get; set; }
            [DataMember]
            public string Status { get; set; }
            [DataMember]
            public DateTime? LastUpdated { get; set; }
            /// <summary>
            /// Etad is kept both as text and as EtadDate. The two are set independently, and
            /// nothing keeps them consistent.
            /// </summary>
            [DataMember]
            public string Etad { get; set; }
            [DataMember]
            public DateTime? EtadDate { get; set; }
            [DataMember]
            public string From { get; set; }
            [DataMember]
            public string To { get; set; }
            [DataMember]
            public string Cargo { get; set; }
            [DataMember]
            public int Revs { get; set; }
            /// <summary>
            /// Revs is an int that defaults to 0, while Speed is nullable and can be absent.
            /// </summary>
            [DataMember]
            public float? Speed { get; set; }
            [DataMember]
            public string Agent { get; set; }
            [DataMember]
            public string AgentAddr { get; set; }
            [DataMember]
            public string AgentTel { get; set; }
            [DataMember]
            public string AgentMail { get; set; }
            [DataMember]
            public string AgentMobile { get; set; }
            [DataMember]
            public string AgentFax { get; set; }
            [DataMember]
            public string VesEmail { get; set; }
            [DataMember]
            public string VesMobile { get; set; }
            [DataMember]
            public string VesChiefEngineer { get; set; }
            [DataMember]
            public string VesImonumber { get; set; }
            [DataMember]
            public string VesMaster { get; set; }
            [DataMember]
            public string VesOwner { get; set; }
            [DataMember]
            public string VesSatCom { get; set; }
        }
        [DataContract]
        public class dtVesselGeoPos
        {
            [DataMember]
            public string VesId { get; set; }
            [DataMember]
            public string VesName { get; set; }
            /// <summary>
            /// Latitude and Longitude are non-nullable doubles, so a record built without a
            /// position carries 0 for both.
            /// </summary>
            [DataMember]
            public double Latitude { get; set; }
            [DataMember]
            public double Longitude { get; set; }
            [DataMember]
            public string PositionProvider { get; set; }
        }
        /// <summary>
        /// Only the vessel id and IMO number, a narrower form of dtVesselList.
        /// </summary>
        [DataContract]
        public class dtVesselIMO
        {
            [DataMember]
            public string VesId { get; set; }
            [DataMember]
            public string ImoNumber { get; set; }
        }

        /// <summary>
        /// Shares VesId, PosId, SeaPassageDate and OrderSpeed with VesPerformance, but ActSpeed is
        /// float here and decimal there. Converting between them needs an explicit cast, and float
        /// keeps only about seven significant digits.
        /// </summary>
        [DataContract]
        public class dtVesselPerformance
        {
            [DataMember]
            public string VesId { get; set; }
            [DataMember]
            public string PosId { get; set; }
            [DataMember]
            public DateTime SeaPassageDate { get; set; }
            [DataMember]
            public float ActSpeed { get; set; }
            [DataMember]
            public float OrderSpeed { get; set; }         
        }

        /// <summary>
        /// Extends the per-passage figures with SpaFo, a steam time, and loaded and ballast orders.
        /// SpaSteamTime is text, so any arithmetic on it needs parsing first.
        /// </summary>
        [DataContract]
        public class VesPerformance
        {
            [DataMember]
            public string VesId { get; set; }
            [DataMember]
            public string PosId { get; set; }
            [DataMember]
            public DateTime SeaPassageDate { get; set; }
            [DataMember]
            public decimal ActSpeed { get; set; }
            [DataMember]
            public float OrderSpeed { get; set; }
            [DataMember]
            public decimal SpaFo { get; set; }
            [DataMember]
            public string SpaSteamTime { get; set; }
            [DataMember]
            public float OrderFoLoaded { get; set; }
            [DataMember]
            public float OrderSpeedBallast { get; set; }
            [DataMember]
            public float OrderFoBallast { get; set; }
        }

        /// <summary>
        /// Ports and countries are plain strings. CountryTo and ToCountry are separate properties
        /// and are set independently.
        /// </summary>
        [DataContract]
        public class VesVoyage
        {
            [DataMember]
            public string PosId { get; set; }
            [DataMember]
            public string FromPort { get; set; }
            [DataMember]
            public string CountryFrom { get; set; }
            [DataMember]
            public string CountryTo { get; set; }
            [DataMember]
            public string ToPort { get; set; }
            [DataMember]
            public string ToCountry { get; set; }
            [DataMember]
            public DateTime? DateFrom { get; set; }
            [DataMember]
            public DateTime? DateTo { get; set; }
            [DataMember]
            public string Charterer { get; set; }
            [DataMember]
            public string CompanyId { get; set; }
            [DataMember]
            public string PosType { get; set; }
        }

        /// <summary>
        /// Authorised here is a string, while AuthResponse.Authorised is a bool, so the two cannot
        /// be copied across without a conversion.
        /// </summary>
        [DataContract]
        public class Authorisor
        {
            [DataMember]
            public string UserId { get; set; }
            [DataMember]
            public string Responsibility { get; set; }
            [DataMember]
            public string Authorised { get; set; }
            [DataMember]
            public string AuthorisedBy { get; set; }
            /// <summary>
            /// Timestamp is non-nullable, so an unset value reads as DateTime.MinValue.
            /// </summary>
            [DataMember]
            public DateTime Timestamp { get; set; }
        }

        /// <summary>
        /// Result of an authorisation call for one order: the flag plus an error code and
        /// description, which stay null when not set.
        /// </summary>
        [DataContract]
        public class AuthResponse
        {
            [DataMember]
            public string OrderId { get; set; }
            [DataMember]
            public bool Authorised { get; set; }
            [DataMember]
            public string ErrorCode { get; set; }
            [DataMember]
            public string ErrorDesc { get; set; }
        }

        /// <summary>
        /// Amounts are decimal. RemainingBudget is a stored value and is not computed here from
        /// AllocatedBudget and the goods and freight totals.
        /// </summary>
        [DataContract]
        public class Order
        {
            [DataMember]
            public string OrderId { get; set; }

            [DataMember]
            public string OrderNo { get; set; }

            [DataMember]
            public string Title { get; set; }

            [DataMember]
            public string Status { get; set; }

            [DataMember]
            public string AccountCode { get; set; }

            [DataMember]
            public string AccountDesc { get; set; }

            [DataMember]
            public string Supplier { get; set; }

            [DataMember]
            public string SupplierCurr { get; set; }

            [DataMember]
            public decimal GoodsTotal { get; set; }

            [DataMember]
            public decimal FreightTotal { get; set; }

            [DataMember]
            public decimal AllocatedBudget { get; set; }

            [DataMember]
            public decimal RemainingBudget { get; set; }
        }

        /// <summary>
        /// A lighter order record that adds vessel and company ids and the vessel name and leaves
        /// out the amounts. It shares OrderId with Order.
        /// </summary>
        [DataContract]
        public class OrderPreview
        {
            [DataMember]
            public string OrderId { get; set; }

            [DataMember]
            public string Title { get; set; }

            [DataMember]
            public string VesId { get; set; }

            [DataMember]
            public string VesselName { get; set; }

            [DataMember]
            public string CoyId { get; set; }

            [DataMember]
            public string OrderNo { get; set; }

            [DataMember]
            public string OrderStatus { get; set; }
        }
    }
}
