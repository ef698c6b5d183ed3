/*
 * Lists forty-four auxiliary members, each tagged by EnumValueData with a Name and a KeyValue.
 * Values come from declaration order, from EntityVessel at 0 to HfHfmC3 at 43, so numeric suffixes
 * in identifiers say nothing about the integer. Several members differ only by letter case or an
 * underscore, and the integer and KeyValue still keep them apart.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Auxiliary.
    /// </summary>
    public enum Auxiliary
    {
        [EnumValueData(Name = "Entity Vessel", KeyValue = "EntityVessel")]
        EntityVessel,

        [EnumValueData(Name = "Department", KeyValue = "Department")]
        Department,

        [EnumValueData(Name = "Employee", KeyValue = "Employee")]
        Employee,

        [EnumValueData(Name = "Project", KeyValue = "Project")]
        Project,

        [EnumValueData(Name = "Group", KeyValue = "Group")]
        Group,

        [EnumValueData(Name = "Expense", KeyValue = "Expense")]
        Expense,

        /// <summary>
        /// Aux7 is value 6, not 7, because it is the seventh member. Aux1 to Aux6 come later, at 24
        /// to 29.
        /// </summary>
        [EnumValueData(Name = "Aux7", KeyValue = "Aux7")]
        Aux7,

        [EnumValueData(Name = "Aux8", KeyValue = "Aux8")]
        Aux8,

        [EnumValueData(Name = "Aux9", KeyValue = "Aux9")]
        Aux9,

        /// <summary>
        /// Hfmc1 (9) and HfmC1 (15) have keys that differ only in letter case, as do Hfmc3 and
        /// HfmC3. A case-insensitive key lookup cannot separate them.
        /// </summary>
        [EnumValueData(Name = "Hfmc1", KeyValue = "Hfmc1")]
        Hfmc1,

        [EnumValueData(Name = "Hfmc3", KeyValue = "Hfmc3")]
        Hfmc3,

        [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
        Vessel,

        [EnumValueData(Name = "Expense Auxiliary", KeyValue = "ExpenseAuxiliary")]
        ExpenseAuxiliary,

        [EnumValueData(Name = "General1", KeyValue = "General1")]
        General1,

        [EnumValueData(Name = "General3", KeyValue = "General3")]
        General3,

        [EnumValueData(Name = "Hfm C1", KeyValue = "HfmC1")]
        HfmC1,

        [EnumValueData(Name = "Hfm C3", KeyValue = "HfmC3")]
        HfmC3,

        [EnumValueData(Name = "Seasonal", KeyValue = "Seasonal")]
        Seasonal,

        [EnumValueData(Name = "Nationality", KeyValue = "Nationality")]
        Nationality,

        [EnumValueData(Name = "Rank", KeyValue = "Rank")]
        Rank,

        /// <summary>
        /// Shares the Name 'Entity Vessel' with EntityVessel at 0, so only the KeyValue or the
        /// integer (20) tells the two apart.
        /// </summary>
        [EnumValueData(Name = "Entity Vessel", KeyValue = "Entity_Vessel")]
        Entity_Vessel,

        [EnumValueData(Name = "General2", KeyValue = "General2")]
        General2,

        [EnumValueData(Name = "User Aux2", KeyValue = "UserAux2")]
        UserAux2,

        [EnumValueData(Name = "Claims", KeyValue = "Claims")]
        Claims,

        [EnumValueData(Name = "Aux1", KeyValue = "Aux1")]
        Aux1,

        [EnumValueData(Name = "Aux2", KeyValue = "Aux2")]
        Aux2,

        [EnumValueData(Name = "Aux3", KeyValue = "Aux3")]
        Aux3,

        [EnumValueData(Name = "Aux4", KeyValue = "Aux4")]
        Aux4,

        [EnumValueData(Name = "Aux5", KeyValue = "Aux5")]
        Aux5,

        [EnumValueData(Name = "Aux6", KeyValue = "Aux6")]
        Aux6,

        [EnumValueData(Name = "Season", KeyValue = "Season")]
        Season,

        [EnumValueData(Name = "Insurance", KeyValue = "Insurance")]
        Insurance,

        [EnumValueData(Name = "PANDI Short Code", KeyValue = "PANDIShortCode")]
        PANDIShortCode,

        /// <summary>
        /// AUX5 (33) repeats Aux5 (28) in another letter case. Both keys exist, so a case-sensitive
        /// comparison is needed to pick one.
        /// </summary>
        [EnumValueData(Name = "AUX5", KeyValue = "AUX5")]
        AUX5,

        /// <summary>
        /// Keys here keep the underscore before the digit, while the Name puts a space in its
        /// place.
        /// </summary>
        [EnumValueData(Name = "VSL Maint 2", KeyValue = "VSLMaint_2")]
        VSLMaint_2,

        [EnumValueData(Name = "VSL Insp Major 3", KeyValue = "VSLInspMajor_3")]
        VSLInspMajor_3,

        [EnumValueData(Name = "Account", KeyValue = "Account")]
        Account,

        [EnumValueData(Name = "Counterparty", KeyValue = "Counterparty")]
        Counterparty,

        [EnumValueData(Name = "Voyage", KeyValue = "Voyage")]
        Voyage,

        [EnumValueData(Name = "Crew Sign On Off", KeyValue = "CrewSignOnOff")]
        CrewSignOnOff,

        [EnumValueData(Name = "Blank Line", KeyValue = "BlankLine")]
        BlankLine,

        [EnumValueData(Name = "Payable", KeyValue = "Payable")]
        Payable,

        /// <summary>
        /// These are the last two members, and HfHfmC3 at 43 is the highest value. Appending after
        /// it leaves all earlier values unchanged.
        /// </summary>
        [EnumValueData(Name = "Hf Hfm C1", KeyValue = "HfHfmC1")]
        HfHfmC1,

        [EnumValueData(Name = "Hf Hfm C3", KeyValue = "HfHfmC3")]
        HfHfmC3
    }
}
