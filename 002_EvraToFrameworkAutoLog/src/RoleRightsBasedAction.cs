/*
 * Gives each vessel and equipment action a fixed GUID-formatted identifier string, grouped by
 * area: general details, dimensions, contacts, management, performance, crew, cargo, contracts,
 * insurance, general arrangement, engine log book setup and equipment. The class holds only
 * constants and no behaviour.
 */
namespace EvraTo.Framework.AutoLog
{
    public class RoleRightsBasedAction
    {
        /// <summary>
        /// Each value is a const, so any assembly that uses it holds a compiled-in copy, and
        /// changing a value means rebuilding those assemblies too.
        /// </summary>
        public const string AddVessel = "03D392AF-083F-4A88-848B-D09C0B56D0D3";
        public const string EditVesselGeneralDetails = "D0FB61DD-0073-4DC0-AF84-A83EEF72DA3E";
        public const string EditVesselDimension = "623DFB68-C6F5-4116-A13D-0D7066DA972D";

        public const string AddVesselContactDetails = "E3E5FEE9-B78F-460D-8238-A8AA711CC3B9";
        public const string EditVesselContactDetails = "F8B6FD4C-7534-44A0-9070-3B9A996AED49";
        public const string DeleteVesselContactDetails = "5CB2BE71-4D6F-4883-A398-E6EE0AA4AE8D";
        
        public const string AddVesselManagementDetails = "E04D4BE5-2A74-408A-B786-A5D519810166";
        public const string EditVesselManagementDetails = "7D4A29AA-FC3C-43CD-B696-F94172BF5303";
        
        public const string EditPerformanceDetails = "01B347E5-4AD2-48E1-9711-5F6F8B0F4B5F";
        public const string ViewPerformanceTab = "66724DDC-5F6D-4C16-A602-D66E34C3D4A1";
        
        public const string ViewCrewTab = "639D77A0-EB8D-408F-8E76-976804B2915A";
        
        public const string ViewCargoTab = "FAC1E2F3-6325-4CCE-8655-D0CB1607E2B8";
        
        public const string ViewContractsTab = "FBB567CE-D9DC-41F2-8FBC-36E77EC6CA8B";
       
        public const string ViewInsuranceTab = "2127401D-7ACE-4DBD-B36B-258BFE3B1A7B";

        public const string EditCrewDetails = "7217FF38-463F-4B9E-B844-4BE5F01568A7";

        public const string ViewGeneralArrangementTab = "CB1917B1-0E51-4EE8-9322-E48E7750B2A6";
        public const string EditGeneralArrangementDetails = "E95BE438-4922-4531-B51B-30D83EB8B75D";

        /// <summary>
        /// Unlike most entries, this identifier and the next are in lower case, so a case-sensitive
        /// comparison against upper-case text will not match them.
        /// </summary>
        public const string ViewMonthlyComparePerformance = "f9cc9696-485a-4549-b55a-43bc769195b0";
        
        public const string SetupEngineLogBook = "4467b464-74ee-46d5-80ae-ebcf4cb0059b";

        //Equipment 
        public const string AddEquipment = "7773C1AE-E6A9-43D4-BDE5-9B0F80937BA8";
        public const string EditEquipment = "A1B2084C-143D-44ED-9B4C-10840E14AB98";
        public const string DeleteEquipment = "4EA9D28F-4568-4A67-93D9-3BCA37A6C377";
    }
}
