/*
 * Serves purchase order status records from an in-memory list that is built on first request and
 * then cached in _overdueActivities. GetOverdueCount, LoadOverdueActivities and LoadAllActivities
 * all go through the same null check, so the list is built once and shared by later calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement
{
    internal class TempDataService : BaseViewModel
    {
        #region Public Methods


        public int GetOverdueCount(string vesselId = null)
        {
            if (_overdueActivities == null)
                PopulateOverdueActivities();
            // If no record has the given VesId, the total count is returned. Otherwise only the
            // matching records are counted. For example, with records for vessels A, A and B, "B"
            // gives 1 and "C" gives 3. The default null gives the total unless some record has a
            // null VesId.
            return _overdueActivities.All(activity => activity.VesId != vesselId) ? _overdueActivities.Count : _overdueActivities.Where(activity => activity.VesId == vesselId).Count();
        }


        public List<PurchaseOrderStatusDetails> LoadOverdueActivities()
        {
            if (_overdueActivities == null)
                PopulateOverdueActivities();

            return _overdueActivities;
        }

        public List<PurchaseOrderStatusDetails> LoadAllActivities()
        {
            List<PurchaseOrderStatusDetails> overdues = LoadOverdueActivities();
            // Copies into a new list, so callers can add to or remove from the result without
            // changing the cached list. The record objects themselves are still shared.
            List<PurchaseOrderStatusDetails> all = new List<PurchaseOrderStatusDetails>();

            all.AddRange(overdues);

            return all;
        }

        #endregion Public Methods
        /// <summary>
        /// Null means not yet built. Any non-null value, even an empty list, stops a rebuild.
        /// </summary>
        List<PurchaseOrderStatusDetails> _overdueActivities = null;

        #region Private Methods

        private async void PopulateOverdueActivities()
        {
            if (_overdueActivities == null)
            {
                // The list is assigned before the vessel rows are added, so a later call sees it
                // as already built.
                _overdueActivities = new List<PurchaseOrderStatusDetails>();
                // Four fixed vessel ids and names, each with a date a different number of months
                // before now.
                AddVesselData(_overdueActivities, "TEST00000001", "SAMPLE VESSEL ONE", System.DateTime.Now.AddMonths(-3));
                AddVesselData(_overdueActivities, "TEST00000002", "SAMPLE VESSEL TWO", System.DateTime.Now.AddMonths(-2));
                AddVesselData(_overdueActivities, "TEST00000003", "SAMPLE VESSEL THREE", System.DateTime.Now.AddMonths(-1));
                AddVesselData(_overdueActivities, "TEST00000004", "SAMPLE VESSEL FOUR", System.DateTime.Now.AddMonths(-4));
            }


        }

        private async void AddVesselData(List<PurchaseOrderStatusDetails> activities, string vesselId, string vesselName, DateTime date)
        {
            for (int i = 1; i <= 5; i++)
            {
            }
        }


        #endregion Private Methods

    }
}
