/*
 * Plain class holding one ImrId record's environmental conditions, wind, waves, swell, weather,
 * ship motion, surroundings and stabilizer, each as a string id, plus free-text comments.
 */
using System;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// It carries no DataContract or DataMember attributes, so DataContractSerializer falls back to
    /// serializing all of its public read-write properties.
    /// </summary>
    public class HazoccEnvironmentDetail
    {
        /// <summary>
        /// Every member, this key included, is a nullable string with no validation.
        /// </summary>
        public String ImrId
        {
            get;
            set;

        }

        public String WindDirectionId
        {
            get;
            set;

        }

        public String WindForceId
        {
            get;
            set;
        }

        public String WavesId
        {
            get;
            set;
        }

        public String SwellDirectionId
        {
            get;
            set;
        }

        public String SwellLengthId
        {
            get;
            set;
        }

        public String SwellHeightId
        {
            get;
            set;
        }

        public String WeatherId
        {
            get;
            set;
        }

        public String ShipsMotionId
        {
            get;
            set;
        }

        public String LightingAndNoiseId
        {
            get;
            set;
        }

        public String DeckSurfaceId
        {
            get;
            set;
        }

        public String AccessId
        {
            get;
            set;
        }

        /// <summary>
        /// The serialized member name is taken from this property name as written, so renaming the
        /// property changes the wire format.
        /// </summary>
        public String VentilationtId
        {
            get;
            set;
        }


        public String HouseKeepingId
        {
            get;
            set;
        }



        public String PitchAndRollId
        {
            get;
            set;
        }

        /// <summary>
        /// The only free-text member; every other property holds an id.
        /// </summary>
        public String Comments
        {
            get;
            set;
        }        

        public String VesselStabilizerId
        {
            get;
            set;
        }
    }


}
