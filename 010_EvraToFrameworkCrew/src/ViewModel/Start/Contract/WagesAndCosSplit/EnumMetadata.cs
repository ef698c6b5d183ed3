using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Start.Contract.WagesAndCosSplit
{
    /// <summary>
    /// Enumerations the split wage tab reads by their stored codes.
    /// </summary>
    public static class EnumMetadata
    {
        public static class Enums
        {
            /// <summary>
            /// The two seniority rate pay items; their codes are those of
            /// <see cref="DataServices.Shared.Enumerations.GrossPayroll.PayScaleItems"/>.
            /// </summary>
            public enum PayScaleItems
            {
                [EnumValueData(Name = "D Sr Rank ID", KeyValue = "D_Sr_Rank_ID")]
                RankSeniorityRate,

                [EnumValueData(Name = "D Sr Company ID", KeyValue = "D_Sr_Company_ID")]
                CompanySeniorityRate
            }
        }
    }
}
