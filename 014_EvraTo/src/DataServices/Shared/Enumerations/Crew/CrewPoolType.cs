/*
 * Defines the crew pool types as an enum whose members each carry an EnumValueData attribute with
 * a display Name and a string KeyValue. No member sets an explicit value, so the compiler numbers
 * them from 0 in declaration order. For the first 66 members the key is that same number written
 * as text, and the last two use their own names as keys instead. Moving, inserting or deleting a
 * member changes the integer of every later member but not its literal key, so the two would no
 * longer match.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Crew Pool Type.
    /// </summary>
    public enum CrewPoolType
    {
        /// <summary>
        /// PlanningCell has integer value 0 and key "0", and it is also what default(CrewPoolType)
        /// gives. Each following numeric key repeats its member's position: VC is 1 with key "1",
        /// and PlanningPool is 65 with key "65".
        /// </summary>
        [EnumValueData(Name = "Planning Cell", KeyValue = "0")]
        PlanningCell,

        [EnumValueData(Name = "VC", KeyValue = "1")]
        VC,

        [EnumValueData(Name = "Recruiter", KeyValue = "2")]
        Recruiter,

        [EnumValueData(Name = "Operational Office", KeyValue = "3")]
        OperationalOffice,

        [EnumValueData(Name = "Fleet Management Office", KeyValue = "4")]
        FleetManagementOffice,

        [EnumValueData(Name = "Mobilisation", KeyValue = "5")]
        Mobilisation,

        [EnumValueData(Name = "Training", KeyValue = "6")]
        Training,

        [EnumValueData(Name = "Planning", KeyValue = "7")]
        Planning,

        [EnumValueData(Name = "CMP", KeyValue = "8")]
        CMP,

        /// <summary>
        /// AllocatedCrewPool (9) is a different value from CrewPool (19), Pool (55), ActiveCrewPool
        /// (35) and the other pool members, and each has its own key.
        /// </summary>
        [EnumValueData(Name = "Allocated Crew Pool", KeyValue = "9")]
        AllocatedCrewPool,

        [EnumValueData(Name = "TAG", KeyValue = "10")]
        TAG,

        [EnumValueData(Name = "TMP", KeyValue = "11")]
        TMP,

        [EnumValueData(Name = "Village", KeyValue = "12")]
        Village,

        [EnumValueData(Name = "Rec", KeyValue = "13")]
        Rec,

        /// <summary>
        /// The member name uses an underscore where the display name has a space, but the key is
        /// still the position "14", not the name.
        /// </summary>
        [EnumValueData(Name = "Travel Management", KeyValue = "14")]
        Travel_Management,

        [EnumValueData(Name = "Approval", KeyValue = "15")]
        Approval,

        [EnumValueData(Name = "Recruiting Office", KeyValue = "16")]
        RecruitingOffice,

        [EnumValueData(Name = "In Use", KeyValue = "17")]
        InUse,

        [EnumValueData(Name = "Telescoping", KeyValue = "18")]
        Telescoping,

        [EnumValueData(Name = "Crew Pool", KeyValue = "19")]
        CrewPool,

        [EnumValueData(Name = "Back Up", KeyValue = "20")]
        BackUp,

        [EnumValueData(Name = "Mid Plan", KeyValue = "21")]
        MidPlan,

        [EnumValueData(Name = "Invoice", KeyValue = "22")]
        Invoice,

        [EnumValueData(Name = "Restrict Planning", KeyValue = "23")]
        RestrictPlanning,

        [EnumValueData(Name = "Restrict CMP", KeyValue = "24")]
        RestrictCMP,

        [EnumValueData(Name = "Un Restrict Recruitment", KeyValue = "25")]
        UnRestrictRecruitment,

        [EnumValueData(Name = "Planning Crew Member", KeyValue = "26")]
        PlanningCrewMember,

        [EnumValueData(Name = "Crew Movement Planner", KeyValue = "27")]
        CrewMovementPlanner,

        /// <summary>
        /// PLANNING_CELL is a separate member from PlanningCell. Its display name differs only in
        /// letter case, and its key is "28" rather than "0", so the two values never compare equal.
        /// </summary>
        [EnumValueData(Name = "PLANNING CELL", KeyValue = "28")]
        PLANNING_CELL,

        [EnumValueData(Name = "Recruiting", KeyValue = "29")]
        Recruiting,

        [EnumValueData(Name = "Team", KeyValue = "30")]
        Team,

        [EnumValueData(Name = "Cell Maintainer", KeyValue = "31")]
        CellMaintainer,

        /// <summary>
        /// CMP_Control is one of several members built on the CMP text, with CMP, RestrictCMP,
        /// CMPPlanning, CMPCell and CMPPool. Each is a distinct value with its own numeric key.
        /// </summary>
        [EnumValueData(Name = "CMP Control", KeyValue = "32")]
        CMP_Control,

        [EnumValueData(Name = "COI", KeyValue = "33")]
        COI,

        [EnumValueData(Name = "Prospective Crew Pool", KeyValue = "34")]
        ProspectiveCrewPool,

        [EnumValueData(Name = "Active Crew Pool", KeyValue = "35")]
        ActiveCrewPool,

        [EnumValueData(Name = "Recruitment", KeyValue = "36")]
        Recruitment,

        [EnumValueData(Name = "DCT", KeyValue = "37")]
        DCT,

        [EnumValueData(Name = "Contractual", KeyValue = "38")]
        Contractual,

        [EnumValueData(Name = "Recruitment Cell", KeyValue = "39")]
        RecruitmentCell,

        [EnumValueData(Name = "Cyclic", KeyValue = "40")]
        Cyclic,

        [EnumValueData(Name = "NCNO", KeyValue = "41")]
        NCNO,

        [EnumValueData(Name = "At Sea", KeyValue = "42")]
        AtSea,

        [EnumValueData(Name = "Command Area", KeyValue = "43")]
        CommandArea,

        [EnumValueData(Name = "CMP Planning", KeyValue = "44")]
        CMPPlanning,

        [EnumValueData(Name = "INHOUSE", KeyValue = "45")]
        INHOUSE,

        [EnumValueData(Name = "CONTRACTOR", KeyValue = "46")]
        CONTRACTOR,

        [EnumValueData(Name = "CMP Cell", KeyValue = "47")]
        CMPCell,

        [EnumValueData(Name = "Mobilisation Cell", KeyValue = "48")]
        MobilisationCell,

        [EnumValueData(Name = "Crew Planning Cell", KeyValue = "49")]
        CrewPlanningCell,

        [EnumValueData(Name = "Techincal Planning Group", KeyValue = "50")]
        TechincalPlanningGroup,

        [EnumValueData(Name = "CSR Planning Cell", KeyValue = "51")]
        CSRPlanningCell,

        [EnumValueData(Name = "General", KeyValue = "52")]
        General,

        [EnumValueData(Name = "My Team", KeyValue = "53")]
        MyTeam,

        [EnumValueData(Name = "Queue", KeyValue = "54")]
        Queue,

        [EnumValueData(Name = "Pool", KeyValue = "55")]
        Pool,

        [EnumValueData(Name = "Crew Mobilisation", KeyValue = "56")]
        CrewMobilisation,

        [EnumValueData(Name = "Crew Planning", KeyValue = "57")]
        CrewPlanning,

        [EnumValueData(Name = "Crew Management", KeyValue = "58")]
        CrewManagement,

        [EnumValueData(Name = "Travel Desk", KeyValue = "59")]
        TravelDesk,

        [EnumValueData(Name = "Assigned", KeyValue = "60")]
        Assigned,

        [EnumValueData(Name = "Mobilisation And Planning", KeyValue = "61")]
        MobilisationAndPlanning,

        [EnumValueData(Name = "Company", KeyValue = "62")]
        Company,

        [EnumValueData(Name = "CMP Pool", KeyValue = "63")]
        CMPPool,

        [EnumValueData(Name = "Contract Pool", KeyValue = "64")]
        ContractPool,

        [EnumValueData(Name = "Planning Pool", KeyValue = "65")]
        PlanningPool,

        /// <summary>
        /// CrewReliever has integer value 66 but the key "CrewReliever". Its key is not a number,
        /// so the rule that a key equals the member's position as text holds only up to 65.
        /// </summary>
        [EnumValueData(Name = "Crew Reliever", KeyValue = "CrewReliever")]
        CrewReliever,

        /// <summary>
        /// GroupPool is 67 and, like CrewReliever, uses its own name as its key.
        /// </summary>
        [EnumValueData(Name = "Group Pool", KeyValue = "GroupPool")]
        GroupPool
    }
}
