/*
 * Wraps an AutoLogInemoextremeEntity and exposes one extreme motion reading as read-only values:
 * id, receive time, pitch, roll and the extreme type text. Getters read Entity at access time.
 */
using System;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AutoLog.ViewModels.Data
{
    public class INEMOExtremeViewModel : BaseWrapper<AutoLogInemoextremeEntity>
    {

        public Int32 AIEId
        {
            get
            {
                // The stored id is text and is parsed on every read. For example, "42" gives 42. A
                // null, non-numeric or out-of-range string makes Int32.Parse throw instead of
                // returning a value.
                return Int32.Parse(Entity.AieId);
            }
        }

        public DateTime ReceivedDateTime
        {
            get
            {
                return Entity.AieReceivedDateTime;
            }
        }

        public double Pitch
        {
            get
            {
                return (double)Entity.AiePitch;
            }
        }

        public double Roll
        {
            get
            {
                return (double)Entity.AieRoll;
            }
        }

        public String ExtremeType
        {
            get
            {
                return Entity.AieExtremeType;
            }
        }

        public INEMOExtremeViewModel(AutoLogInemoextremeEntity entity) : base(entity)
        {
        }

        public INEMOExtremeViewModel(AutoLogInemoextremeEntity entity, INavigationContext context) : base(entity, context)
        {
        }

        public INEMOExtremeViewModel(INavigationContext context) : base(context)
        {
        }

    }
}
