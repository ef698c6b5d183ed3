using EvraTo.DataServices.Shared.Contracts.Common;
using System.Collections.Generic;
using System;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Alert Open Payroll Dialog Parameter
    /// </summary>
    public class AlertOpenPayrollDialogParameter
    {
        #region Properties

        #region ClosedAction
        /// <summary>
        /// Gets or sets the Closed Action.
        /// </summary>
        /// <value>
        /// The Closed Action.
        /// </value>
        public Action<bool, string> ClosedAction { get; set; }
        #endregion ClosedAction

        #region PayrollList
        /// <summary>
        /// Gets or sets the Payroll List.
        /// </summary>
        /// <value>
        /// The Payroll List.
        /// </value>
        public List<Lookup> PayrollList { get; set; }
        #endregion PayrollList

        #endregion Properties
    }
}
