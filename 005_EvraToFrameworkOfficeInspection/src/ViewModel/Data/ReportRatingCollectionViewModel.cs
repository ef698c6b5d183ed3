/*
 * Holds a collection of report rating rows and can fill it with twelve fixed sample rows. Each row
 * is an InspectionReportRatingDetail wrapped in a detail view model that shares the collection's
 * navigation context. Rows are flat: the section code and name repeat on every row, and
 * consecutive rows with the same CodeNo form one section (A1 to A5). Scores are nullable decimals
 * and counts are optional, so some rows leave fields unset.
 */
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.OfficeInspection.ViewModel.Data
{
    /// <summary>
    /// Adds no members beyond the vessel identifier and the sample data loader; adding and holding
    /// rows comes from BaseEntityCollection.
    /// </summary>
    public class ReportRatingCollectionViewModel : BaseEntityCollection<InspectionReportRatingDetailViewModel>
    {
        /// <summary>
        /// Vessel identifier given to the constructor; it is assigned only there.
        /// </summary>
        private string _vesselId;
        /// <summary>
        /// Both arguments are required by this constructor; the context goes to the base
        /// collection, and vesselId is stored as passed, without checks.
        /// </summary>
        public ReportRatingCollectionViewModel(INavigationContext context, string vesselId) : base(context)
        {
            _vesselId = vesselId;
        }

        /// <summary>
        /// Appends rows in reading order, so sections appear as A1 (five areas), A2 (two), A3
        /// (two), A4 and A5 (one each). Nothing here clears the collection, so calling it again
        /// appends a second copy of all twelve rows.
        /// </summary>
        public void AddDummyData()
        {
            // Every score is an m literal, which is already a decimal, cast to decimal? to match
            // the nullable score fields. This row sets all four general values plus the
            // operational value and both counts.
            this.Add(new InspectionReportRatingDetailViewModel(new InspectionReportRatingDetail()
            {
                CodeNo = "A1",
                SectionName = "HULL EXTERIOR",
                InspectedAreaName = "Bow portside",            
                GeneralStandardScaleValue = (decimal?)9.00m,               
                GeneralFirstAverageValue = (decimal?)7.00m,               
                GeneralSecondAverageValue = (decimal?)8.00m,                                      
                GeneralCurrentReportValue = (decimal?)7.00m,
                OperationalCurrentReportValue = (decimal?)7.00m,
                TotalFindings = 10,
                TotalTechnicalDefects = 5

            }, NavigationContext));

            // OperationalCurrentReportValue is not set here, so this row carries only general
            // scores and counts.
            this.Add(new InspectionReportRatingDetailViewModel(new InspectionReportRatingDetail()
            {
                CodeNo = "A1",
                SectionName = "HULL EXTERIOR",
                InspectedAreaName = "Bow starboard side",             
                GeneralStandardScaleValue = (decimal?)7.00m,               
                GeneralFirstAverageValue = (decimal?)7.00m,            
                GeneralSecondAverageValue = (decimal?)8.00m,             
                GeneralCurrentReportValue = (decimal?)8.00m,
                TotalFindings = 5,
                TotalTechnicalDefects = 5

            }, NavigationContext));

            // Defects (15) exceed findings (6) on this row; the two counts are set independently.
            this.Add(new InspectionReportRatingDetailViewModel(new InspectionReportRatingDetail()
            {
                CodeNo = "A1",
                SectionName = "HULL EXTERIOR",
                InspectedAreaName = "Stern portside",             
                GeneralStandardScaleValue = (decimal?)7.00m,                 
                GeneralFirstAverageValue = (decimal?)7.00m,                 
                GeneralSecondAverageValue = (decimal?)7.00m,                
                GeneralCurrentReportValue = (decimal?)8.00m,
                OperationalCurrentReportValue = (decimal?)7.00m,
                TotalFindings = 6,
                TotalTechnicalDefects = 15

            }, NavigationContext));

            // Across the four A1 rows that set counts, findings add to 10+5+6+1 = 22 and defects
            // to 5+5+15+2 = 27.
            this.Add(new InspectionReportRatingDetailViewModel(new InspectionReportRatingDetail()
            {
                CodeNo = "A1",
                SectionName = "HULL EXTERIOR",
                InspectedAreaName = "Stern starboard side",             
                GeneralStandardScaleValue = (decimal?)9.00m,                 
                GeneralFirstAverageValue = (decimal?)7.00m,                 
                GeneralSecondAverageValue = (decimal?)7.00m,              
                GeneralCurrentReportValue = (decimal?)8.00m,
                OperationalCurrentReportValue = (decimal?)8.00m,
                TotalFindings = 1,
                TotalTechnicalDefects = 2

            }, NavigationContext));

            // Neither TotalFindings nor TotalTechnicalDefects is set, so this is the only row
            // without counts.
            this.Add(new InspectionReportRatingDetailViewModel(new InspectionReportRatingDetail()
            {
                CodeNo = "A1",
                SectionName = "HULL EXTERIOR",
                InspectedAreaName = "Topside port",             
                GeneralStandardScaleValue = (decimal?)7.50m,                       
                GeneralFirstAverageValue = (decimal?)7.00m,              
                GeneralSecondAverageValue = (decimal?)7.00m,              
                GeneralCurrentReportValue = (decimal?)8.00m,
                OperationalCurrentReportValue = (decimal?)8.00m

            }, NavigationContext));
            //------------ANOTHER SECTION IN 1ST TABLE------------------

            this.Add(new InspectionReportRatingDetailViewModel(new InspectionReportRatingDetail()
            {
                CodeNo = "A2",
                SectionName = "DECKS",
                InspectedAreaName = "Main Deck",             
                GeneralStandardScaleValue = (decimal?)7.50m,                
                GeneralFirstAverageValue = (decimal?)7.00m,              
                GeneralSecondAverageValue = (decimal?)7.00m,               
                GeneralCurrentReportValue = (decimal?)8.00m,
                OperationalCurrentReportValue = (decimal?)8.00m,
                TotalFindings = 2,
                TotalTechnicalDefects = 5

            }, NavigationContext));

            // Second and last A2 row; the next row starts section A3.
            this.Add(new InspectionReportRatingDetailViewModel(new InspectionReportRatingDetail()
            {
                CodeNo = "A2",
                SectionName = "DECKS",
                InspectedAreaName = "Navigation Bridge Deck",              
                GeneralStandardScaleValue = (decimal?)7.50m,                  
                GeneralFirstAverageValue = (decimal?)7.00m,                 
                GeneralSecondAverageValue = (decimal?)7.00m,              
                GeneralCurrentReportValue = (decimal?)8.00m,
                OperationalCurrentReportValue = (decimal?)8.00m,
                TotalFindings = 3,
                TotalTechnicalDefects = 1

            }, NavigationContext));

            //------------ANOTHER SECTION IN 1ST TABLE------------------
            this.Add(new InspectionReportRatingDetailViewModel(new InspectionReportRatingDetail()
            {
                CodeNo = "A3",
                SectionName = "CARGO TANKS",
                InspectedAreaName = "Pool Cargo Tank",             
                GeneralStandardScaleValue = (decimal?)7.50m,                  
                GeneralFirstAverageValue = (decimal?)7.00m,                 
                GeneralSecondAverageValue = (decimal?)7.00m,              
                GeneralCurrentReportValue = (decimal?)8.00m,            
                TotalFindings = 1,
                TotalTechnicalDefects = 6

            }, NavigationContext));

            // Like the other A3 row, this one sets no OperationalCurrentReportValue.
            this.Add(new InspectionReportRatingDetailViewModel(new InspectionReportRatingDetail()
            {
                CodeNo = "A3",
                SectionName = "CARGO TANKS",
                InspectedAreaName = "Hull tank",             
                GeneralStandardScaleValue = (decimal?)7.50m,                  
                GeneralFirstAverageValue = (decimal?)7.00m,                 
                GeneralSecondAverageValue = (decimal?)7.00m,              
                GeneralCurrentReportValue = (decimal?)8.00m,            
                TotalFindings = 7,
                TotalTechnicalDefects = 5

            }, NavigationContext));

            //------------ANOTHER SECTION IN 1ST TABLE------------------
            this.Add(new InspectionReportRatingDetailViewModel(new InspectionReportRatingDetail()
            {
                CodeNo = "A4",
                SectionName = "BALLAST TANKS - COATING",
                InspectedAreaName = "Coating",             
                GeneralStandardScaleValue = (decimal?)7.50m,                
                GeneralFirstAverageValue = (decimal?)7.00m,             
                GeneralSecondAverageValue = (decimal?)7.00m,               
                GeneralCurrentReportValue = (decimal?)8.00m,
                OperationalCurrentReportValue = (decimal?)8.00m,
                TotalFindings = 14,
                TotalTechnicalDefects = 5

            }, NavigationContext));

            //------------ANOTHER SECTION IN 1ST TABLE------------------
            this.Add(new InspectionReportRatingDetailViewModel(new InspectionReportRatingDetail()
            {
                CodeNo = "A5",
                SectionName = "BALLAST TANKS - STEELWORK",
                InspectedAreaName = "Steel Work",             
                GeneralStandardScaleValue = (decimal?)7.50m,                      
                GeneralFirstAverageValue = (decimal?)7.00m,              
                GeneralSecondAverageValue = (decimal?)7.00m,               
                GeneralCurrentReportValue = (decimal?)8.00m,
                OperationalCurrentReportValue = (decimal?)8.00m,
                TotalFindings = 10,
                TotalTechnicalDefects = 2

            }, NavigationContext));
        }
    }
}
