using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.XmlContracts.Nrs.Data
{

    /// <summary> Base view model for error and validation details for NRS </summary>
    /// <typeparam name="T1"> NRS entity model from upstream system </typeparam>
    /// <typeparam name="T2"> Option/context based data if any </typeparam>
    public abstract class BaseErrorDetailsForNrs<T1, T2> : BaseViewModel
        where T1 : class
        where T2 : class
    {
        /// <summary> Key is Section Name (Overview, Al Cargo), Value is a list of functions which will be called for error message via "Validate..()" functions </summary>
        protected Dictionary<string, List<Func<string>>> ValidationListBySection { get; private set; }
        public List<ErrorDetailsBySection> ErrorsListAfterValidation { get; private set; }
        public T1 Entity { get; private set; }
        public int? ErrorsCount { get; private set; }

        public BaseErrorDetailsForNrs(T1 entity, INavigationContext context) : base(context)
        {
            Entity = entity;
            Initialise();
        }

        public void UpdateEntity(T1 entity)
        {
            Entity = entity;
        }

        /// <summary> Initialise our ErrorsListBySection, whose Key is Section and Value is a function/s with no parameter and returns string </summary>
        public void Initialise()
        {
            ValidationListBySection = new Dictionary<string, List<Func<string>>>();
            InitErrorsListBySection();
        }

        /// <summary> Initialise ValidationListBySection with Validate..() functions which returns a string as error message </summary>
        protected abstract void InitErrorsListBySection();

        public abstract void UpdatePreviousDetails(object additionalDetails);

        public abstract void UpdatePrevRunHoursDetails(List<T2> prevRunHours);


        /// <summary>
        /// Call all of our Validate..() functions and prepare ErrorsListAfterValidation and ErrorsCount
        /// Later this ErrorsListAfterValidation will be set as ItemsSource for our Data Grid View
        /// </summary>
        public void UpdateErrorsDetails()
        {
            if (ErrorsListAfterValidation != null)
                ErrorsListAfterValidation.Clear();

            ErrorsListAfterValidation = new List<ErrorDetailsBySection>();
            int srNo = 0;

            foreach (var keyValuePair in ValidationListBySection)
            {
                string key = keyValuePair.Key;

                List<Func<string>> validateFunctionList = keyValuePair.Value;
                foreach (Func<string> validateFunction in validateFunctionList)
                {
                    string errorMessage = validateFunction.Invoke();
                    if (!string.IsNullOrWhiteSpace(errorMessage))
                        ErrorsListAfterValidation.Add(new ErrorDetailsBySection(++srNo, key, errorMessage));
                }
            }

            ErrorsCount = ErrorsListAfterValidation.Count > 0
                ? ErrorsListAfterValidation.Count : (int?)null;
        }

        public override void Cleanup()
        {
            Entity = null;

            if (ValidationListBySection != null)
            {
                ValidationListBySection.Clear();
                ValidationListBySection = null;
            }

            if (ErrorsListAfterValidation != null)
            {
                ErrorsListAfterValidation.Clear();
                ErrorsListAfterValidation = null;
            }

            base.Cleanup();
        }
    }

}
