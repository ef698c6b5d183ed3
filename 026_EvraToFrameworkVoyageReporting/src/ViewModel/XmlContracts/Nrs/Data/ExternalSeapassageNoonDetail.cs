/*
 * Wraps a NoonReportDetails entity for view binding and keeps, for each report section, a list of
 * functions that return a validation message. The section lists for Details, ROB and Vessel Draft
 * are created empty in the constructor. UpdateErrorsDetails runs every function and collects the
 * non-blank messages into a NameValueCollection keyed by section name. It also stores a count from
 * that collection. Cleanup releases the lists, the results and the entity, so UpdateErrorsDetails
 * must not run after Cleanup.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.Enums;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data
{
    public class ExternalSeapassageNoonDetail : BaseViewModel
    {
        #region Backing Fields

        private NoonReportDetails _entity;

        #endregion

        #region Properties

        /// <summary>
        /// Keyed by SectionConstants values; a function returning null or whitespace means no issue
        /// for that check.
        /// </summary>
        private Dictionary<string, List<Func<string>>> _errorsListBySection { get; set; }
        public NoonReportDetails Entity
        {
            get { return _entity; }
            set
            {
                Set(() => Entity, ref _entity, value);
            }
        }
        public NameValueCollection ErrorsListAfterValidation { get; set; }
        public int ErrorsCount { get; set; }

        #endregion

        #region Constructors

        public ExternalSeapassageNoonDetail(NoonReportDetails entity, INavigationContext context) : base(context)
        {
            Entity = entity;
            InitErrorsListBySection();
        }

        #endregion

        #region Private Methods

        private void InitErrorsListBySection()
        {
            // A fresh dictionary is created before the keys are added, so Dictionary.Add does not
            // see a duplicate key during construction.
            _errorsListBySection = new Dictionary<string, List<Func<string>>>();
            InitErrorsListForDetails();
            InitErrorsListForRob();
            InitErrorsListForVesselDraft();
        }

        private void InitErrorsListForDetails()
        {
            if (_errorsListBySection != null)
            {
                _errorsListBySection.Add(SectionConstants.Details, new List<Func<string>>());
            }
        }

        private void InitErrorsListForRob()
        {
            if (_errorsListBySection != null)
            {
                _errorsListBySection.Add(SectionConstants.ROB, new List<Func<string>>());
            }
        }
        private void InitErrorsListForVesselDraft()
        {
            if (_errorsListBySection != null)
            {
                _errorsListBySection.Add(SectionConstants.VesselDraft, new List<Func<string>>());
            }
        }

        #endregion

        #region Public Methods

        public void UpdateErrorsDetails()
        {
            if (ErrorsListAfterValidation != null)
            {
                // The old collection is cleared before it is replaced, so any code still holding a
                // reference to it sees it empty.
                ErrorsListAfterValidation.Clear();
            }

            ErrorsListAfterValidation = new NameValueCollection();
            foreach (var sectionPair in _errorsListBySection)
            {
                foreach (var validationFunc in sectionPair.Value)
                {
                    var issue = validationFunc.Invoke();

                    if (!string.IsNullOrWhiteSpace(issue))
                    {
                        // NameValueCollection.Add adds a message to an existing key instead of
                        // replacing it, so one section can collect several messages.
                        ErrorsListAfterValidation.Add(sectionPair.Key, issue);
                    }
                }
            }
            // Count is the number of distinct keys, not the number of messages. Example: two ROB
            // messages and one Details message give 2.
            ErrorsCount = ErrorsListAfterValidation.Count;
        }

        #endregion

        #region Base Methods

        public override void Cleanup()
        {
            if (_errorsListBySection != null)
            {
                _errorsListBySection.Clear();
                _errorsListBySection = null;
            }

            if (ErrorsListAfterValidation != null)
            {
                ErrorsListAfterValidation.Clear();
                ErrorsListAfterValidation = null;
            }

            Entity = null;
            
            base.Cleanup();
        }

        #endregion
    }
}
