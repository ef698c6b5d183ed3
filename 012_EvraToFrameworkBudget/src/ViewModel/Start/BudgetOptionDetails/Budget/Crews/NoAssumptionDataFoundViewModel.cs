/*
 * View model for an alert that shows a list of entries lacking assumption data, plus a seniority
 * flag. The caller supplies both through a dictionary passed to Refresh. In design mode it shows
 * one sample row instead. Cleanup empties and drops the list before base cleanup runs.
 */
#region NameSpace

using GalaSoft.MvvmLight;
using Microsoft.Practices.Unity;
using System.Collections.Generic;
using EvraTo.Contracts;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.ViewModel;

#endregion

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews
{
    /// <summary>
    /// This Class is For NoAssumptionDataFoundViewModel
    /// </summary>
    public class NoAssumptionDataFoundViewModel : BaseNavigationViewModel
    {
        #region Global Declaration

        private List<NoAssumptionDataFoundDetails> _noAssumptionList;
        private bool _isSeniority;
        #endregion

        #region Constructor

        /// <summary>
        /// This Constructor is For NoAssumptionDataFoundViewModel
        /// </summary>
        public NoAssumptionDataFoundViewModel()
            : base("Alert", "Alert", null)
        {
            // Starts empty so bindings see a list rather than null before Refresh runs.
            NoAssumptionList = new List<NoAssumptionDataFoundDetails>();
            if (IsInDesignMode)
            {
                NoAssumptionList = new List<NoAssumptionDataFoundDetails>();
                // Gives the designer one row with the seniority flag set, so those columns appear.
                NoAssumptionList.Add(new NoAssumptionDataFoundDetails { Rank = "Rank", Seniority = "2", Nationality = "Indian" });
                IsSeniorirty = true;
            }
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// This Property for List of NoAssumptionDataFoundDetails
        /// </summary>
        public List<NoAssumptionDataFoundDetails> NoAssumptionList
        {
            get { return _noAssumptionList; }
            // Set raises change notification only when a different reference is assigned, so
            // adding items to the current list does not notify.
            set { Set(() => NoAssumptionList, ref _noAssumptionList, value); }
        }

        /// <summary>
        /// This Property is for Is Seniority or not
        /// </summary>
        public bool IsSeniorirty
        {
            get { return _isSeniority; }
            set { Set(() => IsSeniorirty, ref _isSeniority, value); }
        }
        #endregion

        #region Protected Methods

        /// <summary>
        ///  This Method Refresh part
        /// </summary>
        /// <param name="parameter"></param>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // A non-null parameter that is not this dictionary type is ignored, and earlier
                // values stay.
                Dictionary<string, object> parameters = parameter as Dictionary<string, object>;
                if (parameters != null)
                {
                    // A missing key throws KeyNotFoundException, and a value of another type
                    // leaves the list null.
                    NoAssumptionList = parameters["NoAssuptionList"] as List<NoAssumptionDataFoundDetails>;
                    // Throws if the value is null or not a bool.
                    IsSeniorirty = (bool)parameters["IsSeniority"];
                }
            }
        }
        #endregion

        #region Cleanup Method

        /// <summary>
        /// This Method for Cleaning up resource
        /// </summary>
        public override void Cleanup()
        {
            if (NoAssumptionList != null)
            {
                // Clearing empties the shared instance, so anything else holding this same list
                // sees it empty.
                NoAssumptionList.Clear();
                NoAssumptionList = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
