/*
 * Carries landing-page data for a view: a vessel name and date as text, pie and doughnut lists of
 * LandingPageDetails, and five single LandingPageDetails entries. Only PieSelected and
 * DoughnutSelected route their setters through the base Set call with the backing field passed by
 * reference. Every other property is a plain auto-property, so a bound view is not notified when
 * it is reassigned. DummyInnerGridData is a separate plain row holding a name, date, type and
 * count.
 */
using System.Linq.Expressions;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Demo.ViewModel
{
    public class DummyLandingPageEntity : BaseViewModel
    {
        #region Private Member

        private bool _pieSelected;

        private bool _doughnutSelected;

        #endregion

        #region Public Properties

        public string VesselName { get; set; }

        public string Date { get; set; }

        public SpecialisedObservableCollection<LandingPageDetails> PieList { get; set; }

        public SpecialisedObservableCollection<LandingPageDetails> DoughnutList { get; set; }

        public LandingPageDetails Office { get; set; }

        public LandingPageDetails Vessel { get; set; }

        public LandingPageDetails InProgress { get; set; }

        public LandingPageDetails Delivered { get; set; }

        public LandingPageDetails OnTheWay { get; set; }

        public bool PieSelected
        {
            get
            {
                return _pieSelected;
            }
            set
            {
                // The field is passed by reference so the base Set can store the new value itself.
                Set(() => PieSelected, ref _pieSelected, value);
            }
        }

        public bool DoughnutSelected
        {
            get
            {
                return _doughnutSelected;
            }
            set
            {
                Set(() => DoughnutSelected, ref _doughnutSelected, value);
            }
        }

        /// <summary>
        /// Unlike the two properties above, this one is a plain auto-property and does not go
        /// through Set.
        /// </summary>
        public bool IsSelected { get; set; }

        #endregion
    }

    public class DummyInnerGridData
    {
        #region Public Properties

        public string Name { get; set; }

        public string Date { get; set; }

        public string Type { get; set; }

        public int Count { get; set; }

        #endregion
    }
}
