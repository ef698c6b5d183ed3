/*
 * Holds a collection of rating question view models and can fill it with a fixed set of sample
 * questions. Each question is a bare InspectionRatingQuestionDetail with only its text set,
 * wrapped in a detail view model that gets the same navigation context as the collection.
 */
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.OfficeInspection.ViewModel.Data
{
    public class RatingQuestionCollectionViewModel : BaseEntityCollection<InspectionRatingQuestionDetailViewModel>
    {
        /// <summary>
        /// The navigation context goes to the base collection, which exposes it as
        /// NavigationContext for the rows built later.
        /// </summary>
        public RatingQuestionCollectionViewModel(INavigationContext context) : base(context)
        {
        }

        /// <summary>
        /// Appends five questions in the order written; nothing here clears the collection first,
        /// so a second call adds five more rows instead of replacing them.
        /// </summary>
        public void AddDummyData()
        {
            // Only Question is set on the detail, so every other field of each row keeps whatever
            // default InspectionRatingQuestionDetail gives it.
            this.Add(new InspectionRatingQuestionDetailViewModel(new InspectionRatingQuestionDetail()
            {

                Question = "When was the last Cylinder oil scrap analysis done? And sight evidence of report in the file."               

            }, NavigationContext));

            this.Add(new InspectionRatingQuestionDetailViewModel(new InspectionRatingQuestionDetail()
            {

                Question = "When was the last lube oil sample landed for Main engine Sump? Landing report to be sighted"

            }, NavigationContext));

            this.Add(new InspectionRatingQuestionDetailViewModel(new InspectionRatingQuestionDetail()
            {

                Question = "Record of Alarms tested?"              

            }, NavigationContext));

            this.Add(new InspectionRatingQuestionDetailViewModel(new InspectionRatingQuestionDetail()
            {

                Question = "Records of safety and emergency alarms tested?"
               
            }, NavigationContext));

            this.Add(new InspectionRatingQuestionDetailViewModel(new InspectionRatingQuestionDetail()
            {
                Question = "Perform main engine performance and record the data"
            }, NavigationContext));
        }
    }
}
