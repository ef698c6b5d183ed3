namespace EvraTo.Framework.ManagementOfChange
{
    /// <summary>
    ///  The class contains all the constant variables used for the role rights based actions .No object instantiation is required . 
    /// </summary>
    public class RoleRightsBasedAction
    {
        /// <summary>
         ///Constant to indicate Approve And To Proceed
        /// </summary>
        public const string ApprovalToProceed = "1CB35C9B-521D-4EC9-B623-F459CCD7BFD0";
          /// <summary>
        ///Constant to indicate approve ra
        /// </summary>
   public const string ApproveRA = "40DD87AF-2C1F-483E-B987-48C782B0FC6E";
        /// <summary>
        /// Constant to indicate add moc
        /// </summary>
        public const string AddMoc = "55D47BC8-4E64-4A21-9E42-9468D313BA43";
        /// <summary>
        /// Constant to indicate review moc
        /// </summary>
        public const string ReviewMoc = "FD321843-541B-4FCE-B3C2-4C2C995A1E77";
        /// <summary>
        /// Constant to indicate manage action
        /// </summary>
        public const string ManageAction = "F5112C5E-0D7B-400A-A2FE-91E81C1EBD5D";
        /// <summary>
        /// Constant to indicate copy moc
        /// </summary>
        public const string CopyMoc = "6985343D-7130-430F-BC28-9CC5E8B5EC5A";
        /// <summary>
        /// Constant to indicate map ra
        /// </summary>
        public const string MapRa = "D1465B90-D629-4741-8E6A-88132F6CA4E8";
        /// <summary>
        /// Constant to indicate Edit MOC
        /// </summary>
        public const string EditMoc = "AA753598-04B2-4BC9-9B11-D81AA1B05700";
        
        /// <summary>
        /// Constant to indicate Intial Review MOC
        /// </summary>
        public const string InitialReviewMOC = "fd321843-541b-4fce-b3c2-4c2c995a1e77";
        
        /// <summary>
        /// Constant to indicate Approve MOC
        /// </summary>
        public const string ApproveMOC = "40dd87af-2c1f-483e-b987-48c782b0fc6e";
        
        /// <summary>
        /// Constant to indicate Task Submit
        /// </summary>
        public const string SubmitRATask = "08C68EBD-DACC-4DD2-A908-178E3F6B2736";
        
        /// <summary>
        /// Constant to indicate Cancel MOC
        /// </summary>
        public const string CancelMOC = "F1D7E216-8ABF-49F1-B731-ABC6973D8B6E";
        
        /// <summary>
        /// Constant to indicate Delete MOC
        /// </summary>
        public const string DeleteMOC = "64DE32FD-91F2-40AD-94A7-43F8E147B3DE";
        
        /// <summary>
        /// Constant to indicate Approval To Proceed MOC
        /// </summary>
        public const string ApprovalToProceedMOC = "60953B02-7AD6-4AEF-8402-73374F1E57B2";
        
        /// <summary>
        /// Constant to indicate Send To Office MOC
        /// </summary>
        public const string SendToOfficeMOC = "1cb35c9b-521d-4ec9-b623-f459ccd7bfd0";
        
        /// <summary>
        /// Constant to indicate import task from template
        /// </summary>
        public const string ImportTaskFromTemplate = "8E8075A3-2550-4490-B14F-7932696B28FA";

        
        /// <summary>
        /// Constant to indicate final review MOC
        /// </summary>
        public const string FinalReviewMOC = "8ba35673-0023-4b86-afb5-01ee9852254c";


        
        /// <summary>
        /// Constant to indicate Approve and Reject for MOC Third Party Approval
        /// </summary>
        public const string MOCThirdPartyApprovalApproveReject = "EF8C243A-4D1A-4AFD-81FE-AEE806A02C29";
        
    }
}
