/*
 * Holds a list of crew allotment bank details together with a separate list of transaction dates.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.GrossPayroll;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class CrewAllotmentDetailRequest
    {
        public List<CrewAllotmentBankDetails> AllotmentList { get; set; }

        public List<DateTime> TransactionDateList { get; set; }
    }
}
