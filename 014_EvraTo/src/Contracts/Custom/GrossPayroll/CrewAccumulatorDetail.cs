/*
 * Gives one accumulator line for a pay scale item, with nullable float costs and a list of
 * comments.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class CrewAccumulatorDetail
    {
        public string PayscaleId { get; set; }

        public string TransactionName { get; set; }

        public float? Cost { get; set; }

        public float? RolloverCost { get; set; }

        /// <summary>
        /// TotalCost is its own field; nothing here computes it from Cost and RolloverCost.
        /// </summary>
        public float? TotalCost { get; set; }
        public List<AccumulatorCommentResponse> AccumulatorComments { get; set; }
    }
}
