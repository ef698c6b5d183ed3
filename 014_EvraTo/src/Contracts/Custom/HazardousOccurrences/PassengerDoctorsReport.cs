/*
 * Data contract holding a doctor's report on a passenger: ImrId, VesselId, MedicalManagerId and
 * IdpId keys, who gave first aid, resuscitation equipment and its location, whether the person was
 * at an authorised place, footwear, drug or alcohol use, spectacles and the diagnosis.
 */
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    [DataContract]
    public class PassengerDoctorsReport
    {
        [DataMember]
        public string ImrId { get; set; }

        [DataMember]
        public string VesselId { get; set; }

        [DataMember]
        public string MedicalManagerId { get; set; }

        [DataMember]
        public string IdpId { get; set; }

        /// <summary>
        /// The bool flags default to false and nothing here ties them to the text fields that
        /// follow, so callers must keep each flag and its detail consistent.
        /// </summary>
        [DataMember]
        public bool IsFirstAidAdministered { get; set; }

        [DataMember]
        public string FirstAidAdministeredBy { get; set; }

        [DataMember]
        public string FirstAidAdministeredByCrwIdTp { get; set; }

        [DataMember]
        public string FirstAidAdministeredByForename { get; set; }

        [DataMember]
        public string FirstAidAdministeredBySurname { get; set; }

        [DataMember]
        public bool IsResuscitationEquipmentAvailable { get; set; }

        [DataMember]
        public string EquipmentLocation { get; set; }

        [DataMember]
        public bool AtAuthorisedPlace { get; set; }

        [DataMember]
        public string ShoesDescription { get; set; }

        [DataMember]
        public bool HasConsumedDrugOrAlcohol { get; set; }

        [DataMember]
        public string AlcoholConsumed { get; set; }

        [DataMember]
        public bool HasSpectacle { get; set; }

        [DataMember]
        public bool SpectaclesWorn { get; set; }

        [DataMember]
        public string DoctorsDiagnosis { get; set; }
    }
}
