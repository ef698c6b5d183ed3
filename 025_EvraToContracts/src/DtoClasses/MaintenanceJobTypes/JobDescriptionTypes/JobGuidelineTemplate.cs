/*
 * Holds guideline text of any length. StringLength(2147483647) equals int.MaxValue, so it sets no
 * practical limit, and without Required null is allowed.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.MaintenanceJobTypes.JobDescriptionTypes
{
    [Serializable]
    [DataContract]
    public class JobGuidelineTemplate 
    {
        private string _guidelineText;

        [DataMember(Order=1)]
        [System.ComponentModel.DataAnnotations.StringLength(2147483647)]
        public string GuidelineText
        {
            get
            {
                return this._guidelineText;
            }
            set
            {

                    this._guidelineText = value;
                 
            }
        }

    }
}
