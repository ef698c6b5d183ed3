/*
 * Backs the TRAINING NEEDS tab and hands the list itself to a TrainingNeedsCollectionViewModel.
 * Refresh stores the start parameter, creates the collection on first use and tells it to reload.
 * The "RefreshTrainingDetailsList" message runs the same create-if-missing-and-reload step after
 * data is saved. Cleanup unregisters the message and releases the collection and the parameter.
 */
using System;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PersonalDetails
{
    public class OnboardCrewTrainingNeedsTabViewModel : TabItemViewModel
    {
        #region Fields

        /// <summary>
        /// Null when Refresh receives anything other than an OnboardCrewingStartParameter.
        /// </summary>
        private OnboardCrewingStartParameter _parameter;
        private TrainingNeedsCollectionViewModel _trainingCollection;

        #endregion Fields

        #region Constructor

        public OnboardCrewTrainingNeedsTabViewModel(INavigationContext context)
            : base(context, "TRAINING NEEDS", false, false)
        {
            // Only this constructor registers for the message. The parameterless constructor does
            // nothing, so instances built with it never receive it.
            Messenger.Default.Register<bool>(this, "RefreshTrainingDetailsList", RefreshListing);
            #region  Validate In Design mode

            if (IsInDesignMode)
            {
                GetDesignTimeData();
            }

            #endregion
        }

        public OnboardCrewTrainingNeedsTabViewModel()
        {

        }

        #endregion Constructor

        #region Properties

        /// <summary>
        /// List of Training needed in individual review
        /// </summary>
        public TrainingNeedsCollectionViewModel TrainingCollection
        {
            get => _trainingCollection;
            set => Set(() => TrainingCollection, ref _trainingCollection, value);
        }

        #endregion Properties

        #region Methods


        /// <summary>
        /// Reresh tab details
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(object parameter)
        {
            // The "as" cast yields null for other types instead of throwing.
            _parameter = parameter as OnboardCrewingStartParameter;
            InitialiseTrainingCollection();
            _trainingCollection.Refresh();
        }


        /// <summary>
        /// Initialize training needs collection
        /// </summary>
        private void InitialiseTrainingCollection()
        {
            #region training List

            // The collection is built only once, with the parameter held at that moment; later
            // calls reuse the same instance.
            if (_trainingCollection == null)
            {
                TrainingCollection = new TrainingNeedsCollectionViewModel(NavigationContext, _parameter);
            }

            #endregion
        }

        /// <summary>
        /// Get Design tim data
        /// </summary>
        private void GetDesignTimeData()
        {
            var rvwTrainingList = new List<AppraisalTrainingNeedsViewModel>
            {
                new AppraisalTrainingNeedsViewModel
                {
                    CourseName = "English speaking",
                    RaisedBy = "Master",
                    RaisedOn = new DateTime(2018, 10, 20),
                    IsMandatory = true,
                },
                new AppraisalTrainingNeedsViewModel
                {
                    CourseName = "Technical Skill",
                    RaisedBy = "Master",
                    RaisedOn = new DateTime(2018, 10, 20),
                    IsMandatory = true,
                }
            };
            TrainingCollection.AddRange(rvwTrainingList);
        }

        /// <summary>
        /// Refresh listing after saving data
        /// </summary>
        /// <param name="obj"></param>
        private void RefreshListing(Boolean obj)
        {
            // Creates the collection here too, since the message can arrive before the first
            // Refresh. The bool payload is ignored.
            InitialiseTrainingCollection();
            _trainingCollection.Refresh();
        }

        public override void Cleanup()
        {
            // Unregistering stops the messenger from calling RefreshListing after cleanup.
            Messenger.Default.Unregister<Boolean>(this, "RefreshTrainingDetailsList", RefreshListing);
            if (_trainingCollection != null)
            {
                _trainingCollection.Cleanup();
                _trainingCollection = null;
            }
            if (_parameter != null)
            {
                _parameter = null;
            }
            base.Cleanup();
        }

        #endregion Methods
    }
}
