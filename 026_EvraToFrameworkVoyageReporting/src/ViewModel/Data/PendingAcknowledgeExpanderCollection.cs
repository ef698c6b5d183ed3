/*
 * Combines acknowledgement data from the expander view models this collection holds. It merges the
 * alert ids of every child into one list with no repeats, reports whether any child returns alert
 * status entries for the given flag, and passes one change callback to every child. With no items,
 * each method returns an empty or false result, or does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class PendingAcknowledgeExpanderCollection : BaseEntityCollection<AcknowledgeExpanderViewModel>
    {
        #region Constructors
        public PendingAcknowledgeExpanderCollection(INavigationContext navigationContext)
            : base(navigationContext)
        {

        }
        #endregion

        #region Public Methods
        public List<string> GetAlertIds()
        {
            var listAlertId = new List<string>();

            if (this.Items != null && this.Items.Any())
            {
                foreach (var viewModel in this.Items)
                {
                    listAlertId.AddRange(viewModel.GetAlertIds());
                }

                // Children can share an alert id, and Distinct keeps only the first of each. For
                // example, ids [A,B] and [B,C] give [A,B,C].
                listAlertId = listAlertId.Distinct().ToList();
            }

            return listAlertId;
        }

        public bool GetAcknowledgeStatus(bool isForCan)
        {
            var listAlertStatus = new List<string>();

            if (this.Items != null && this.Items.Any())
            {
                foreach (var viewModel in this.Items)
                {
                    listAlertStatus.AddRange(viewModel.GetAlertStatus(isForCan));
                }

                listAlertStatus = listAlertStatus.Distinct().ToList();
            }

            // True when at least one child returned a status entry. Distinct cannot make a
            // non-empty list empty, and with no items the list stays empty, so the result is
            // false.
            return listAlertStatus != null && listAlertStatus.Any();
        }

        public void SethasAcknowledgeChanged(Action onHasAcknowledgeChanged)
        {
            if (this.Items != null && this.Items.Any())
            {
                foreach (var viewModel in this.Items)
                {
                    viewModel.SethasAcknowledgeChanged(onHasAcknowledgeChanged);
                }
            }
        }
        #endregion
    }
}
