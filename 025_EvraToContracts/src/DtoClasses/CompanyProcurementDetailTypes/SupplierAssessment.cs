/*
 * Carries an optional supplier rating as a data contract. The nullable SupplierRating lets null
 * mean that no rating is set, and the setter stores the value unchanged.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Common;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.DtoClasses.CompanyProcurementDetailTypes
{
    [Serializable]
    [DataContract]
    public class SupplierAssessment
    {
        private System.Nullable<SupplierRating> _Rating;

        [DataMember(Order=1)]
        public System.Nullable<SupplierRating> Rating
        {
            get
            {
                return this._Rating;
            }
            set
            {

                    this._Rating = value;
                }
        }

    }
}
