using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Holds totals of leave earned and used as decimals, plus a flag saying whether an opening
    /// balance exists.
    /// </summary>
    public class CrewPersonalLeaveDetailsCount
    {
        public Decimal TotalLeaveEarned { get; set; }

        public Decimal TotalLeaveUsed { get; set; }

        public bool IsOpeningBalanceAvailable { get; set; }
    }
}
