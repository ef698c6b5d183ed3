/*
 * Pairs a transaction date with an error message text.
 */
using System;

namespace EvraTo.Contracts.Custom.WorkAndRest
{
    public class IncorrectWorkAndRestDetail
    {

        public DateTime TransactionDate { get; set; }
        public string ErrorMessage { get; set; }
    }
}
