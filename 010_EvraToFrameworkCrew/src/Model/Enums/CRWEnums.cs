/*
 * Declares the crew module's enumerations, most of whose members carry an EnumValueData attribute
 * with a display Name and a KeyValue string. The number, the Name and the KeyValue of a member are
 * independent of each other, so code that needs the key must read the attribute rather than
 * convert the number. Several column enums reuse the same member names and keys but not always the
 * same numbers.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.Model.Enums
{
    public enum CRWCommunicationTypes
    {
        [EnumValueData(Name = "Email", KeyValue = "VSHP00000001")]
        Email = 0,
        [EnumValueData(Name = "Phone", KeyValue = "VSHP00000002")]
        Phone = 1,
        [EnumValueData(Name = "Office Visit", KeyValue = "GLAS00000003")]
        OfficeVisit = 2,
        [EnumValueData(Name = "Mobile", KeyValue = "VSHP00000004")]
        Mobile = 3
    }

    /// <summary>
    /// The numbers and keys run opposite ways: Active is 0 with key "1" and Inactive is 1 with key
    /// "0", so turning the number into a string never yields the key.
    /// </summary>
    public enum CrewSearchBenefitStatus
    {
        [EnumValueData(Name = "Active", KeyValue = "1")]
        Active = 0,
        [EnumValueData(Name = "Inactive", KeyValue = "0")]
        Inactive = 1
    }

    public enum CrewSearchPlanningStatus
    {
        [EnumValueData(Name = "No Planning", KeyValue = "NoPlanning")]
        NoPlanning = 0,
        [EnumValueData(Name = "Planned", KeyValue = "VSHP00000011")]
        Planned = 1,
        [EnumValueData(Name = "Plan Proposed", KeyValue = "VSHP00000013")]
        PlanProposed = 2,
        [EnumValueData(Name = "Proposed", KeyValue = "VSHP00000001")]
        Proposed = 3,
        [EnumValueData(Name = "Approved", KeyValue = "VSHP00000002")]
        Approved = 4,
        [EnumValueData(Name = "Ready", KeyValue = "VSHP00000004")]
        Ready = 5
    }

    /// <summary>
    /// CostCentre and JobCode are 0 and 1 with identical keys here and in the two column enums
    /// below. RankDuty, however, is 2 here and 3 in CrewListAdditionalColumnEnum, so values of
    /// these types cannot be cast from one to another.
    /// </summary>
    public enum CrewServiceDetailsAdditionalColumnEnum : int
    {
        [EnumValueData(Name = "Cost Centre", KeyValue = "Cost Centre")]
        CostCentre = 0,
        [EnumValueData(Name = "Job Code", KeyValue = "Job Code")]
        JobCode = 1,
        [EnumValueData(Name = "Rank Duty ", KeyValue = "Rank Duty")]
        RankDuty = 2,
    }

    public enum CrewListDocumentsType
    {
        [EnumValueData(Name = "Currently Onboard", KeyValue = "CurrentlyOnboard")]
        CurrentlyOnboard = 0,
        [EnumValueData(Name = "Crew List on Date", KeyValue = "CrewListOnDate")]
        CrewListOnDate = 1
    }

    public enum CrewListPlanningViewAdditionalColumnEnum : int
    {
        [EnumValueData(Name = "Cost Centre", KeyValue = "Cost Centre")]
        CostCentre = 0,
        [EnumValueData(Name = "Job Code", KeyValue = "Job Code")]
        JobCode = 1,
    }

    /// <summary>
    /// Several member names differ from the displayed Name; for example, OnboardCrewGender shows as
    /// "Gender" and OnboardCrewPortOn as "Port On". In every member the KeyValue equals the Name.
    /// </summary>
    public enum CrewListAdditionalColumnEnum : int
    {
        [EnumValueData(Name = "Cost Centre", KeyValue = "Cost Centre")]
        CostCentre = 0,
        [EnumValueData(Name = "Job Code", KeyValue = "Job Code")]
        JobCode = 1,
        [EnumValueData(Name = "Sub Status", KeyValue = "Sub Status")]
        SubStatus = 2,
        [EnumValueData(Name = "Rank Duty", KeyValue = "Rank Duty")]
        RankDuty = 3,
        [EnumValueData(Name = "Gender", KeyValue = "Gender")]
        OnboardCrewGender = 4,
        [EnumValueData(Name = "New Hire", KeyValue = "New Hire")]
        OnboardCrewNewHireToClient = 5,
        [EnumValueData(Name = "Port On", KeyValue = "Port On")]
        OnboardCrewPortOn = 6,
        [EnumValueData(Name = "Port Off", KeyValue = "Port Off")]
        OnboardCrewPortOff = 7,
        [EnumValueData(Name = "Sign Off Reason", KeyValue = "Sign Off Reason")]
        OnboardCrewSignOffReason = 8,
        [EnumValueData(Name = "Reliever Gender", KeyValue = "Reliever Gender")]
        RelieverGender = 9,
        [EnumValueData(Name = "Reliever New Hire", KeyValue = "Reliever New Hire")]
        RelieverCrewNewHireToClient = 10,
        [EnumValueData(Name = "Onboard Document", KeyValue = "Onboard Document")]
        OnboardDocument = 11,
        [EnumValueData(Name = "Reliever Document", KeyValue = "Reliever Document")]
        RelieverDocument = 12
    }

    /// <summary>
    /// Numbering starts at 1, so the type's default value 0 matches no member. Here Name holds the
    /// compact form and KeyValue the spaced one, the reverse of the column enums above.
    /// </summary>
    public enum CrewlistWithDocuemntDisplay
    {
        [EnumValueData(Name = "ExpiryDate", KeyValue = "Expiry Date")]
        ExpiryDate = 1,
        [EnumValueData(Name = "IssueDate", KeyValue = "Issue Date")]
        IssueDate = 2
    }

    public enum CrewNameFormat
    {
        [EnumValueData(Name = "FirstName, LastName", KeyValue = "FirstNameLastName")]
        FirstNameLastName = 0,
        [EnumValueData(Name = "LastName, FirstName", KeyValue = "LastNameFirstName")]
        LastNameFirstName = 1
    }

    /// <summary>
    /// Carries no EnumValueData attribute; AddPage and RemovePage take the implicit values 0 and 1.
    /// </summary>
    public enum PDFMergeOperationType
    {
        AddPage,
        RemovePage
    }
}
