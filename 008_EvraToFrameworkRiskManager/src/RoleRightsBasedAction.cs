namespace EvraTo.Framework.RiskManager
{
    /// <summary>
    /// RoleRightsBasedAction
    /// </summary>
    public class RoleRightsBasedAction
    {
        #region Public Members

        /// <summary>
        /// AddNewRiskAssesment
        /// </summary>
        public const string AddNewRiskAssesment = "5A77BC40-176A-41D9-AD6A-9829A9F2CBCE";

        /// <summary>
        /// CompleteRiskAssesmentReview
        /// </summary>
        public const string CompleteRiskAssesmentReview = "EAA7A45D-954D-43F9-9537-AB9652E30361";

        /// <summary>
        /// ReActiveRiskAssesment
        /// </summary>
        public const string ReActiveRiskAssesment = "D7AC289B-0B9E-4EFB-89E2-12378A5CBA64";

        /// <summary>
        /// OfficeReview
        /// </summary>
        public const string OfficeReview = "B0CB1457-6B64-4FB2-AD2E-01A7397F31ED";

        /// <summary>
        /// AddNewHazards
        /// </summary>
        public const string AddNewHazards = "039CE869-5CDF-4161-8192-5EF2DC796D4A";

        /// <summary>
        /// EditHazards
        /// </summary>
        public const string EditHazards = "48F64782-3728-41F1-96DC-3CA7993EA115";

        /// <summary>
        /// DeActivateHazards
        /// </summary>
        public const string DeActivateHazards = "4DE5111B-8D6B-47BF-89C1-802DC281C887";

        /// <summary>
        /// AddReview
        /// </summary>
        public const string AddReview = "20AAA1AB-B53B-4A78-B521-7C4EBA01D0B7";

        #endregion
    }
}
