/*
 * Two recruitment states; member Open is 0, labelled "Draft" with key "10", and SendToRecruitment
 * is 1 with key "20".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum NewRecruitmentStatus
    {      
        [EnumValueData(Name = "Draft", KeyValue = "10")]
        Open = 0,
        [EnumValueData(Name = "Send To Recruitment", KeyValue = "20")]
        SendToRecruitment
    }
}
