/*
 * Holds a flat set of public string constants named for budget, crew-cost and setup-screen
 * actions, so code that checks role rights can use a symbol for an action instead of repeating its
 * identifier text. There are no methods, fields or shared state; the class only maps names to
 * fixed values written in the hyphenated GUID pattern. These are C# const members, so each value
 * is copied into every assembly that reads it at compile time, and a changed value reaches a
 * caller only after that caller is rebuilt. Being plain strings, an ordinal comparison against
 * them is case-sensitive, so stored identifiers must match the exact text and letter case.
 */
namespace EvraTo.Framework.Budget
{
    /// <summary>
    /// Constants are read through the type name, as in RoleRightsBasedAction.EditBidRequest; the
    /// class declares no constructor, so it has only the implicit public one and carries no data of
    /// its own.
    /// </summary>
    public class RoleRightsBasedAction
    {
        /// <summary>
        /// Constants named for bid requests, budget options, workflow steps, copy actions and
        /// budget tabs. A changed character in any value gives a different string, so rights saved
        /// under the old text would no longer equal the constant. Guid.ToString() yields lowercase
        /// hex, so a plain == check against that output fails against these uppercase values unless
        /// case is ignored.
        /// </summary>
        public const string EditBidRequest = "B3FC6309-FAE9-4E1B-AA75-4A5A4EC2F8E9";
        public const string AddBudgetOption = "653977E7-AD39-479A-A6D8-8BBA3540509C";
        public const string EditBudgetOption = "50BC5DF9-C48B-4AA3-A6D6-DD20A7C9D421";
        public const string DeleteBudgetOption = "3CD84A98-305B-419D-8BF2-34F47F904538";
        public const string ImportBidRequests = "1F13E733-0755-411D-AB18-0925C351599E";
        public const string SubmitBudgetToGMOrBD = "F1A3BF9F-70B4-4D01-B44D-3D2515EAE198";
        public const string MarkBudgetAsComplete = "235ECF99-E529-4F8B-876A-A9A2F9CB8384";
        public const string RequestBudgetForRevision = "FAE46DEA-D492-4F21-BDF9-CCE104B2C66E";
        public const string CreateBudgetPresentation = "D74F6FED-2537-413E-9D74-3A90C571E9E4";
        public const string BudgetInclusionExclusion = "C4664D4F-7D13-4126-972D-D489250AA89C";
        public const string CopyBudgetFromAssumption = "5DD34D8C-1D1B-42FD-8303-792C43F536B4";
        public const string CopyPreviousBudget = "FAE2C1F9-6E70-4A36-9004-8A1BBAF45935";
        public const string CopyActualBudget = "30162664-D535-4C99-8968-42F045A2BEC8";
        public const string UpdateBudgetOvertimeAndOverlap = "3425BDB0-14AC-4574-A928-A0AF32C536A9";
        public const string AddBudgetSplitupItem = "96A8389A-A6A7-4FE5-A655-291154AA2EA6";
        public const string EditMarginCalculator = "C2450090-CEA7-4464-9FBC-BFD5E485C1F5";
        public const string ViewMarginCalculatorTab = "EF7B9D96-396F-4CED-A0A4-73B4806EA5A9";
        public const string ViewBudgetNotesAndAttachmentsTab = "D99FD294-7103-43FA-8B6B-D8BDF588AE48";
        public const string EditBudgetNotes = "B0245633-A1A3-4397-9A35-F9CCB2E0F7F3";
        public const string AddBudgetAttachment = "BF840E20-6471-4017-BDD3-0282EC1EA479";
        public const string DeleteBudgetAttachment = "CD14552A-08A8-4E6F-8550-623BFD533CB1";
        public const string ViewBudgetAttachment = "4A996922-ABAB-46C7-82B1-38335F8F5253";
        public const string ViewBudgetSummaryTab = "21E51D00-31F8-44BD-B49B-F7167D89AB61";
        public const string EditBudgetSummaryTabNotes = "9F976137-17C5-4898-85EB-696D580DB0BF";
        public const string ViewAuditLogsTab = "7FEA6D27-3A54-44D8-84BE-47426F6C6CC4";
        public const string ViewBudgetTab = "2DCEC5FD-9B89-4A8B-9CA9-3BA0DFA1B5F2";

        /// <summary>
        /// Constants named for editing notes on individual budget nodes; their values are separate
        /// from the cost-editing constants below, so one right does not imply the other.
        /// </summary>
        public const string EditInsuranceNodeNotes = "548B2E46-C446-414B-9780-6384381828EC";
        public const string EditTechnicalNodeNotes = "604BD4A6-F436-4286-BBD5-9D7AECA53C39";
        public const string EditBudgetTechnicalLuboil = "9F0A3A23-0DF1-4BFD-B946-FB318E654913";
        public const string EditAdministrationAndOverheadsNodeNotes = "30667037-5D6A-4D5F-8CD8-66F30527CF0F";

        /// <summary>
        /// Constants named for editing each crew and non-crew cost area, followed by analysis, copy
        /// and daily-opex actions. GreyBarCopyBudget and PopupCopyBudget hold different values, so
        /// the two copy entry points are separate rights.
        /// </summary>
        public const string EditCrewWagesCosts = "A2A1510F-2DD1-4B33-97F3-0B3E08E53DC6";
        public const string EditCrewTravelCosts = "601435F2-4F13-47C5-BD78-2A60BD4B5778";
        public const string EditOtherCrewCosts = "3D3AB960-F852-485D-AE0F-54416891B3A1";
        public const string EditCrewVictuallingCosts = "C5D4F12C-5C05-4AB3-B022-848AF38691A3";
        public const string EditCrewFixedInvoiceCosts = "C448EB41-6C8C-476E-8B73-4D2FD4107671";
        public const string EditInsuranceCosts = "B85EB9A4-484D-4163-B410-9E66CD77B52F";
        public const string EditTechnicalCosts = "670B775F-A5BB-43DE-9CE5-47FC5D987DBC";
        public const string EditSafetyAndRiskCosts = "DF21F8D2-42BA-41D6-ABEE-EC16BC81C9C4";
        public const string EditAdministrationAndOverheadsCosts = "8D97B096-9E6A-429B-A0F7-003FE5C2B937";
        public const string BudgetAnalysis = "42CCA8E0-99C1-4AAA-A541-3496957768A7";
        public const string GreyBarCopyBudget = "34C0CE4A-B651-495B-9162-269CFB1993C0";
        public const string PopupCopyBudget = "6FBFE04F-C535-45B7-B5A4-0030B3B6B92D";
        public const string SpeculativeDailyOpex = "50B37D38-1894-4472-977C-4A7040072162";

        /// <summary>
        /// Minimum safe manning setup constants. This group and the ones after it share a pattern:
        /// Add and Edit for the header, Clone, one or more Add entries for a dimension such as rank
        /// or vessel type, then Save, Cancel and GridEdit for the details grid.
        /// </summary>
        public const string AddMinimumSafeManningHeader = "79A221B7-5192-4848-9CB2-F5DA9F58B6F5";
        public const string EditMinimumSafeManningHeader = "B58688F3-3228-42B5-A30C-9ABCF7AAF8A7";
        public const string CloneMinimumSafeManning = "23967225-FAD6-42C4-84FC-FFC9B1397449";
        public const string MinimumSafeManningAddRank = "8CB67AE7-91D3-4566-819C-43F96DAFFA80";
        public const string MinimumSafeManningAddVesselType = "3D0B4CA9-5594-403F-9AA1-3B47725CBA05";
        public const string SaveMinimumSafeManningDetails = "01F948C2-40FF-4EE4-895C-B3301B689833";
        public const string CancelMinimumSafeManningDetails = "7A92DB68-BA84-49BA-B607-C03FBF9A02CC";
        public const string GridEditMinimumSafeManningDetails = "E321BD87-E06A-491D-9E00-F724988F0957";

        /// <summary>
        /// CBA wage scale setup constants, following the header, clone, add-dimension, save, cancel
        /// and grid-edit pattern; here the added dimensions are cost element, rank and nationality.
        /// </summary>
        public const string AddCBAWageScaleHeader = "A411D131-A3D4-4EED-8F85-5B1FF216FB77";
        public const string EditCBAWageScaleHeader = "5E90BB75-C791-4912-A1E1-0B41E4439328";
        public const string CloneCBAWageScale = "A5B5B6F1-E957-467E-8363-ED55EB528776";
        public const string CBAWageScaleAddCostElement = "F0E006E7-9110-4A65-80BB-8B32F5B9A0DF";
        public const string CBAWageScaleAddRank = "915511C7-A1BC-41B4-B59D-E59F60DA1B77";
        public const string CBAWageScaleAddNationality = "70CBAFE1-5CA0-4D77-9363-896BE6A9AB88";
        public const string SaveCBAWageScaleDetails = "F29F86F8-AF90-467D-A764-0223C4AB9380";
        public const string CancelCBAWageScaleDetails = "56427371-331D-42C2-91EA-3AB18B7004EA";
        public const string GridEditCBAWageScaleDetails = "2B592C9E-75A8-4B20-8B1E-944575C5C601";

        /// <summary>
        /// Wage scale type setup constants; the added dimensions are nationality, wage group and
        /// rank.
        /// </summary>
        public const string AddWageScaleTypesHeader = "95E81AB1-D6CE-4A6F-912A-5682915B8A54";
        public const string EditWageScaleTypesHeader = "58F8E02A-3BF9-497D-89B8-D86098A61C6B";
        public const string CloneWageScaleTypes = "FA917125-047C-4D19-8685-566850892310";
        public const string WageScaleTypesAddNationality = "9F2D7472-396C-4A02-BA3D-535350649620";
        public const string WageScaleTypesAddWageGroup = "B75953B4-E285-4839-9126-14160AA5475E";
        public const string WageScaleTypesAddRank = "351A1292-6E07-4093-B3CE-72873BE0AB41";
        public const string SaveWageScaleTypesDetails = "700693D8-82D3-4CCA-9042-C60CB04BD9BF";
        public const string CancelWageScaleTypesDetails = "DFA23577-D5C1-41AC-9181-95A5C6A0F30E";
        public const string GridEditWageScaleTypesDetails = "6763DD9F-99E4-44CC-AF3F-C52169C16384";

        /// <summary>
        /// Fixed invoice setup constants, with four add-dimension entries: nationality, vessel
        /// type, rank category and cost element.
        /// </summary>
        public const string AddFixedInvoicesHeader = "82A9844A-C5DB-40E1-A6B1-DC3E828333A2";
        public const string EditFixedInvoicesHeader = "0D61BBCE-FE33-4513-BFA8-0BA93C08ADAE";
        public const string CloneFixedInvoices = "C427FBF2-E908-4FDC-A5A2-D3DCD8585DA1";
        public const string FixedInvoicesAddNationality = "8C5EA5DE-AA9C-467D-B7BA-F4B81C942BB3";
        public const string FixedInvoicesAddVesselType = "AD5DD813-54D1-4E10-A026-38564769DFD3";
        public const string FixedInvoicesAddRankCategory = "A82B7B53-12F4-4EFC-BBA6-D292E650C3EE";
        public const string FixedInvoicesAddCostElement = "A6E992FC-4A59-4D6C-9B43-88D0D1994B32";
        public const string SaveFixedInvoicesDetails = "9236B976-2CA8-4CE3-BE5A-3041B4F2F8BC";
        public const string CancelFixedInvoicesDetails = "04EB32C8-6FAE-40BE-A8EA-FF06AD8A9627";
        public const string GridEditFixedInvoicesDetails = "4C5BD857-2A03-4746-976D-77C68008E7BF";

        /// <summary>
        /// Port agency setup constants; trading area is the only added dimension.
        /// </summary>
        public const string AddPortAgencyHeader = "05E360E2-BA2E-4294-9F46-1A75B068B164";
        public const string EditPortAgencyHeader = "D3C0DED0-3657-479C-9704-37E29B8F4E01";
        public const string ClonePortAgency = "14C9F189-94F0-457E-B505-57810B3D7578";
        public const string PortAgencyAddTradingArea = "329FE0FF-9E71-4A7A-8C0A-EEDE137D7607";
        public const string SavePortAgencyDetails = "4C7ECF14-B832-4B58-9129-E2DCF68D9E5B";
        public const string CancelPortAgencyDetails = "FEB190B0-679E-48D5-B8D0-68A45DD55587";
        public const string GridEditPortAgencyDetails = "9FE07CE3-1BF5-4EE8-84D6-1AD9D89C8743";

        /// <summary>
        /// Other crew cost setup constants; cost element is the only added dimension.
        /// </summary>
        public const string AddOtherCrewCostHeader = "8B385845-0875-49B1-8D85-88ED6C6CD4C0";
        public const string EditOtherCrewCostHeader = "35E071FF-F0B4-44F1-BB1E-132EE0BB564C";
        public const string CloneOtherCrewCost = "4AF5DBDA-2023-4A71-A115-0AA5BDD9F4E7";
        public const string OtherCrewCostAddCostElement = "0C21A371-0398-4CF5-8B60-CE2B239D35E7";
        public const string SaveOtherCrewCostDetails = "79177AFC-4A68-4156-B82C-36CF3DEA1AD0";
        public const string CancelOtherCrewCostDetails = "4AD23625-D09D-44FA-A9BA-40CA729B97E2";
        public const string GridEditOtherCrewCostDetails = "04E08FF5-EEB9-4FB4-8D40-34FA9B09ACA3";

        /// <summary>
        /// Travel airfare setup constants, adding trading area and nationality.
        /// </summary>
        public const string AddTravelAirfareHeader = "F9FBE8A7-3AE6-41E1-BD67-A777FB22B0A7";
        public const string EditTravelAirfareHeader = "B03AAD26-DB2E-4D0F-8794-BF88B40CE33D";
        public const string CloneTravelAirfare = "7064D155-8DE8-44FD-AE1F-2ED56C5BCBA3";
        public const string TravelAirfareAddTradingArea = "4ADA2DE5-6096-4252-A290-03FE39033D51";
        public const string TravelAirfareAddNationality = "7D61A05E-D050-4AC4-98CB-E18AE6B436A3";
        public const string SaveTravelAirfareDetails = "F051CE6A-2EF4-4A23-9827-CBAB103C609F";
        public const string CancelTravelAirfareDetails = "33RENTEVIA50D-4250-4BA8-8DD3-A2637DEB535C";
        public const string GridEditTravelAirfareDetails = "D5E0BA34-D9FD-465D-93D5-714ABCB7D9FE";

        /// <summary>
        /// Contract length setup constants, adding vessel type and nationality.
        /// </summary>
        public const string AddContractLengthHeader = "3E2D5506-9D5A-4846-87A4-0BC3221A6876";
        public const string EditContractLengthHeader = "AA365B50-E8A8-4A52-8754-DCF0B49A63FA";
        public const string CloneContractLength = "B028AC93-C04E-4AB9-8595-3D83E6508DEC";
        public const string ContractLengthAddVesselType = "2D508456-09A2-47D2-A299-9C86DABF3AAE";
        public const string ContractLengthAddNationality = "84590EFE-5D22-4944-A78F-BCDAF37E5854";
        public const string SaveContractLengthDetails = "8EC0910B-ECDB-43A3-BC83-4EA1B561FAE2";
        public const string CancelContractLengthDetails = "BBF72828-8FAE-4213-8B56-3A38210AEF8F";
        public const string GridEditContractLengthDetails = "C9715ADD-7445-4BAF-BFC7-FC149C820D20";

        /// <summary>
        /// Seniority setup constants. SeniorityAddRank comes after the save, cancel and grid-edit
        /// entries, but declaration order has no effect on const values or on how they are looked
        /// up.
        /// </summary>
        public const string AddSeniorityHeader = "A6054995-A257-4F04-9ABB-87D10C47D032";
        public const string EditSeniorityHeader = "CC7A7EE1-03AC-45F3-90EA-6F73BE7E270B";
        public const string CloneSeniority = "DF77FE86-BA90-4AA7-B99B-C1AFF4E2FF3B";
        public const string SaveSeniorityDetails = "5CDCD44A-0112-421E-9CBC-D726E0CDD953";
        public const string CancelSeniorityDetails = "B257CA66-365D-4F78-AF13-A63D0210CDF9";
        public const string GridEditSeniorityDetails = "203F55E5-CD95-4EA6-93AD-AE7D0612E4D7";
        public const string SeniorityAddRank = "1485BF09-3428-4E18-99FD-77C364F15479";

        /// <summary>
        /// Global assumption constants cover only saving and grid editing; no header, clone or
        /// add-dimension entries are declared for it.
        /// </summary>
        public const string SaveGlobalAssumptionDetails = "74937492-34E9-411D-A016-94905EE1852D";
        public const string GridEditGlobalAssumptionDetails = "78C4BEF2-6445-4AD8-8412-FBF8DBAFD3A9";

        /// <summary>
        /// View and Modify pairs for budget cost areas, followed by further cost-element,
        /// employment, projection, notes and establishment actions. A View constant and its Modify
        /// partner hold different values, so granting one does not grant the other.
        /// </summary>
        public const string ViewBudgetCrewCostElement = "542F0C58-20D6-4DA4-8FD6-F696B348AF04";
        public const string ModifyBudgetCrewCostElement = "D12FFE32-5A6C-4789-88E4-577A72F97763";
        public const string ViewCrewProjectionCost = "6BA79E7C-A50C-4E02-8BE3-3C49C5C0BABC";
        public const string ModifyCrewProjectionCost = "BC719690-CC46-4F5A-B816-DB0139544D9D";
        public const string ViewVictuallingCost = "8E8B9E06-1D97-4A2F-ADC6-19EC9A1F413B";
        public const string ModifyVictuallingCost = "A5E8AA59-F4FE-4EBB-9123-FC0FCCC26F30";
        public const string ViewGlobalAssumptionCost = "BF5905E8-10DA-46EB-B236-541EE76F0698";
        public const string ModifyGlobalAssumptionCost = "DAB1B15D-50CF-4793-BF3F-FD9F6539BB18";
        public const string AddCostElementWages = "3820A4FB-BE78-4A67-A5C5-44F9D89D0DEF";
        public const string SaveDirectEmployment = "5C30C117-87AB-4E62-9043-4451EAD6D732";
        public const string AddCostElement_FixedInvoice = "88A3914E-A4CC-4374-A82F-35EF6DEB793A";
        public const string BudgetEditCrewProjection = "EF47C75F-468F-4634-BEB3-94B2D981E086";
        public const string BudgetModifyNotesAndAttachment = "0F2EC792-47CD-4707-B1F4-C42175002EF4";
        public const string EditEstablishment = "2B335AC9-3ADD-4EA5-B735-66B507CDEB40";

        /// <summary>
        /// Constants named for vessel budget lifecycle actions, from creation and renewal through
        /// conversion, locking, sign-off and commit. LockBudget and UnLockBudget are separate
        /// values, so each direction needs its own right.
        /// </summary>
        public const string NewVesselBudget = "FA77724F-442B-4C40-B4C6-1841828F7BE0";
        public const string RenewVesselBudget = "DC555643-17AC-4C51-AB39-A113F30E2110";
        public const string CloneVesselBudget = "B246508F-95B5-4DB3-A1BF-A2C053081378";
        public const string ConvertToOPSBudget = "C2C887E5-E7C8-44FE-BD26-33BCF9A6FC36";
        public const string LockBudget = "27EEF272-3663-49A9-B5A3-A3FE9072EA59";
        public const string UnLockBudget = "779E1FD4-25BF-469E-9B59-E3527B736F6A";
        public const string SignOffBudget = "3E9CF88F-9B82-4C37-9E02-288D27B729AF";
        public const string CommitBudget = "A21EBD56-0E72-463A-A1DA-15951B5AD489";

        /// <summary>
        /// Existing-prefixed constants reuse names of unprefixed ones declared above but carry
        /// different values, so each pair is two separate identifiers; choosing the wrong member of
        /// a pair checks a different right.
        /// </summary>
        public const string ExistingBudgetAnalysis = "20460A5B-355F-421F-A82D-EF0EFC458516";
        public const string ExistingGreyBarCopyBudget = "B24DDF9B-E5ED-4E71-BAE9-577FAEDE4926";
        public const string ExistingPopupCopyBudget = "D6B73AE3-FF3A-4807-9C0E-70D02E26DD3A";
        public const string ExistingSpeculativeDailyOpex = "91F135EF-E883-4A33-A90D-88E78504FE4D";
        public const string ExistingSaveDirectEmployment = "82684B3E-39ED-434D-9173-4F35F35A169E";
        public const string ExistingBudgetEditCrewProjection = "8E4F4382-E62F-462C-8EAF-DFA93C033794";
        public const string ExistingEditEstablishment = "A6507C04-E2DC-439B-9F97-2C588AC158E8";

        /// <summary>
        /// Menu constant in the Existing set; it has no unprefixed counterpart in this class.
        /// </summary>
        public const string ExistingMenu_NewOpportunities = "34ABD915-3535-4975-868F-C8CCF34C81DE";

        /// <summary>
        /// Existing-prefixed versions of the bid request, budget option, workflow and copy
        /// constants, each with its own value distinct from the unprefixed one.
        /// </summary>
        public const string ExistingEditBidRequest = "B52F18AF-5D9F-462A-BD2C-6AD7389F7386";
        public const string ExistingAddBudgetOption = "F4ED10BE-27DE-4128-B82F-BDCE8B46D7D3";
        public const string ExistingEditBudgetOption = "4129A3B7-3089-4BA0-BF6B-2EB17F6D9BFE";
        public const string ExistingDeleteBudgetOption = "0C1BBEFB-21B7-4D46-B631-D0D994CAAD85";
        public const string ExistingImportBidRequests = "3293BD84-2876-4676-ABD0-24BBA847470F";
        public const string ExistingSubmitBudgetToGMOrBD = "61CA7BBC-D61D-4646-977A-C465F1E14C62";
        public const string ExistingMarkBudgetAsComplete = "6C1CF748-4B84-47E9-8628-C55E9F692C23";
        public const string ExistingRequestBudgetForRevision = "6887CB2A-5170-48AC-BD5F-72B76C1B108E";
        public const string ExistingCreateBudgetPresentation = "D3A1912A-F969-43E4-AD48-69FF622BFB51";
        public const string ExistingBudgetInclusionExclusion = "0C6A5F40-6EC2-4756-8130-875660D0E453";
        public const string ExistingCopyBudgetFromAssumption = "C6F3B7CE-07E4-443C-9674-7DE094C29F95";

        /// <summary>
        /// Existing-prefixed version of EditCrewFixedInvoiceCosts, with a different value.
        /// </summary>
        public const string ExistingEditCrewFixedInvoiceCosts = "E180ABA6-F79D-4F2C-BBE9-D7183BA5C7E7";

        /// <summary>
        /// Spelled NotesNAttachment, unlike BudgetModifyNotesAndAttachment above, so a text search
        /// for one name does not find the other.
        /// </summary>
        public const string ExistingBudgetModifyNotesNAttachment = "7EEC0D56-725F-4EFD-B4FE-E3A03BA58864";

        /// <summary>
        /// Existing-prefixed versions of the overtime-and-overlap and split-up item constants.
        /// </summary>
        public const string ExistingUpdateBudgetOvertimeAndOverlap = "5B904400-AB75-48F3-8294-2F3E6C8BA6CD";
        public const string ExistingAddBudgetSplitupItem = "F3AC5825-87FC-4F32-89A5-F332733C93C4";

        /// <summary>
        /// Existing-prefixed versions of the notes, attachment, summary, audit log and budget tab
        /// constants.
        /// </summary>
        public const string ExistingViewBudgetNotesAndAttachmentsTab = "7F3C7618-E6B6-4F9D-8116-D25476A42D4D";
        public const string ExistingEditBudgetNotes = "F4B21490-AFBC-4A86-B71D-9AF504EF2406";
        public const string ExistingAddBudgetAttachment = "B4F34C72-AF6B-49FF-A5EF-7C3D7D3B73BE";
        public const string ExistingDeleteBudgetAttachment = "3A423F29-9857-443A-AC4C-09E32C4DB13A";
        public const string ExistingViewBudgetAttachment = "6566B946-11DF-4607-82ED-E5B61485AD8F";
        public const string ExistingViewBudgetSummaryTab = "583E5697-6D6A-4E23-8377-BCDAE561858F";
        public const string ExistingViewAuditLogsTab = "366DF7EA-D7A8-4817-B453-9508906A0D9E";
        public const string ExistingViewBudgetTab = "79535D31-1667-453A-95D0-8319E54F8F13";

        /// <summary>
        /// Existing-prefixed versions of two of the node-notes and luboil constants; the other
        /// node-notes constants have no Existing form here.
        /// </summary>
        public const string ExistingEditInsuranceNodeNotes = "CB547C02-93CF-41AE-8876-194C6313972B";
        public const string ExistingEditBudgetTechnicalLuboil = "301E90D8-83F1-4E16-9C27-37A29DFD3F22";

        /// <summary>
        /// Existing-prefixed versions of several cost-editing constants; insurance, safety,
        /// administration and overhead costs have no Existing form in this class.
        /// </summary>
        public const string ExistingEditCrewWagesCosts = "2733B12A-5FAF-4254-AA8E-94979ACF8CE0";
        public const string ExistingEditCrewTravelCosts = "BB3F2D8E-BF9F-4C9A-809E-B11AB458FAC9";
        public const string ExistingEditOtherCrewCosts = "F0A29A71-FCD3-48E9-AE59-210D1F016C50";
        public const string ExistingEditCrewVictuallingCosts = "16E91368-BED8-416D-BDF2-EAF3BCFCE79B";
        public const string ExistingEditTechnicalCosts = "D5A5A868-8B9E-4A8C-8676-1F8666E709B6";

        /// <summary>
        /// A value separate from ConvertToOPSBudget, so the budget filter shown during conversion
        /// has its own right.
        /// </summary>
        public const string ConvertToOPSBudgetShowBudgetFilter = "17880874-61B7-4128-B531-468C763CE55D";

        /// <summary>
        /// Existing-prefixed constant with no unprefixed counterpart in this class.
        /// </summary>
        public const string ExistingEditDistributionDetails = "2285CA47-A902-4690-B607-53F1140E5A65";

        /// <summary>
        /// Constants named for budget decisions, import and export, bulk node status changes and
        /// reporting. SignOffAllNodes and BudgetStatusUpdateAllNodes hold values separate from the
        /// single-budget SignOffBudget and EditBudget.
        /// </summary>
        public const string ApproveBudget = "90BB8353-6833-4385-95D1-2C8DD570AAC1";
        public const string RejectBudget = "3B94FDE8-7804-48DA-A008-A1DE87C3F4C0";
        public const string WonBudget = "D3041943-061B-4866-B1C5-4C3C9CC0F8C0";
        public const string ImportBudget = "66DE92A5-AECC-4965-BA57-8641FCB7445F";
        public const string CommitDraftBudget = "4E35F841-3D80-4D77-86F9-6C9551E8A9FB";
        public const string SignOffAllNodes = "260CBDBE-1BB8-45D2-BB8B-D396C3A35CB9";
        public const string EditBudget = "D6FBCB64-2617-4D1C-ADE8-275C079DC674";
        public const string BudgetStatusUpdateAllNodes = "6A07E1BF-8399-452D-BC35-1C71154709C4";
        public const string ExportBudgetDetailsTemplate = "EFB4D4CE-07A7-4AC7-9CC0-A6092DA8AA62";
        public const string ImportBudgetAdjustments = "F3C29FEA-0766-4A28-A626-7C29BD2CFCBB";
        public const string BudgetStatusReport = "88E835ED-8988-4855-9514-BDA56CD67A87";
    }
}
