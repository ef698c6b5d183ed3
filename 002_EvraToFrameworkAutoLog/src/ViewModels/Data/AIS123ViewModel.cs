/*
 * Wraps an AutoLogAis123Entity and exposes its AIS position report fields (position, time, speed,
 * course, heading) as read-only values, casting the stored numbers to double or Int32. Each getter
 * reads Entity when it is accessed, and nothing is cached here.
 */
using System;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AutoLog.ViewModels.Data
{
    public class AIS123ViewModel : BaseWrapper<AutoLogAis123Entity>
    {

        public double Latitude
        {
            get
            {
                return (double)Entity.AisLatitude;
            }
        }

        public double Longitude
        {
            get
            {
                return (double)Entity.AisLongitude;
            }
        }

        public DateTime ReceivedDateTime
        {
            get
            {
                return Entity.AisReceivedDateTime;
            }
        }

        public double SpeedOverGround
        {
            get
            {
                return (double)Entity.AisSpeedOverGround;
            }
        }

        public double CourseOverGround
        {
            get
            {
                return (double)Entity.AisCourseOverGround;
            }
        }

        public Int32 TrueHeading
        {
            get
            {
                return (Int32)Entity.AisTrueHeading;
            }
        }

        /// <summary>
        /// The three constructors only forward to BaseWrapper. The one taking just a context passes
        /// no entity, so the getters depend on whatever Entity the base supplies.
        /// </summary>
        public AIS123ViewModel(AutoLogAis123Entity entity) : base(entity)
        {
        }

        public AIS123ViewModel(AutoLogAis123Entity entity, INavigationContext context) : base(entity, context)
        {
        }

        public AIS123ViewModel(INavigationContext context) : base(context)
        {
        }

    }
}
