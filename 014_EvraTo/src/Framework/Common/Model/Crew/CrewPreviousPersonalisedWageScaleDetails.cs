/*
 * Pairs a PswId with its parent contract detail id.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewPreviousPersonalisedWageScaleDetails
    {
        #region Public Properties

        public string PswId { get; set; }

        public string ParentContractDetailId { get; set; }

        #endregion

    }
}
