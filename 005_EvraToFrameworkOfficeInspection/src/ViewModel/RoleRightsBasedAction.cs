/*
 * Groups string constants, one key per user action on inspections, findings, actions, screenings,
 * supporting documents, imports, closing, deleting and analyses. Being const, each value is copied
 * into calling assemblies at compile time, so changing one means rebuilding those callers.
 */
namespace EvraTo.Framework.OfficeInspection.ViewModel
{
    public class RoleRightsBasedAction
    {
        /// <summary>
        /// Keys for creating new inspection records and their child items.
        /// </summary>
        public const string AddInspection = "2BAA481A-0266-4297-B226-9D2B8A401258";
        public const string AddFinding = "61B0D296-AF0F-48C4-AA21-F3997D646321";
        public const string AddAction = "55363RENTEVIA-244A-4B6A-AF26-389BEB83DDCE";
        public const string Addscreening = "5830835D-F932-4F59-B14F-77E419811F23";

        /// <summary>
        /// Keys for editing or clearing existing items and for linking a defect.
        /// </summary>
        public const string EditInspection = "BBF9CE7E-52AE-45EB-A496-101FF534030B";
        public const string EditFinding = "A84BA113-3CA3-4DF4-8F9F-DB4DA055D75E";
        public const string EditAction = "649F7EC9-77AA-4238-B1D0-A2D5300AFD05";
        public const string ClearAction = "2984AC73-5C69-4C15-8B9D-FB0C9BD6A2ED";
        public const string LinkDefect = "DA737439-2595-46E0-8811-95F9FE5955D0";
        public const string EditScreening = "24187DDF5-ABED-4A56-A7D0-F8BC1ADE807D";

        /// <summary>
        /// Keys for adding, viewing and deleting supporting documents.
        /// </summary>
        public const string AddSupportingDocument = "2B415582-C6BD-490F-B3FA-FB5177508806";
        public const string ViewSupportingDocument = "75920D10-3D70-4869-8631-FFB1E7481EB1";
        public const string DeleteSupportingDocument = "0984792A-DD0D-4936-AE09-7CD0E2B91FE4";

        /// <summary>
        /// Keys for the two import paths.
        /// </summary>
        public const string ImportSireInspection = "CB36C0B0-E8FA-4779-A71E-8CC1A1019508";
        public const string ImportInspection = "44EB4995-1607-4AAA-A661-2122F039097F";

        /// <summary>
        /// Keys for closing and deleting whole inspections.
        /// </summary>
        public const string CloseInspection = "9BC19631-0B52-44F5-8355-3F55E788C061";
        public const string DeleteInspection = "0F7FA7F4-EAA7-43C1-A5D7-8C2DE4DAD1F5";

        /// <summary>
        /// Keys for the three analysis screens.
        /// </summary>
        public const string Analysis = "2BEB32E9-0B49-4310-8250-4A02565BC502";
        public const string SireAnalysis = "750E321F-10D5-4F2D-98BA-5BA9C8458B9E";
        public const string PSCRiskAnalysis = "20E65523-063B-46B9-B9A9-19EB85784C17";
    }
}
