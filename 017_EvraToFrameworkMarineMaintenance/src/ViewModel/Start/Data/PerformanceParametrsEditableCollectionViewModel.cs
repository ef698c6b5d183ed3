/*
 * Provides an editable list of performance parameter rows whose refresh loads nothing, so rows
 * come only from whoever adds them. The parameterless constructor builds on a design-time
 * navigation context and, when design mode is reported, fills the list with fixed sample rows so a
 * designer has data to show. Each row pairs a parameter with a sub-parameter and may carry a
 * target string, with a type that marks the target as numeric or free text.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class PerformanceParametrsEditableCollectionViewModel : BaseEditableCollection<PerformanceParametrsViewModel>
    {
        /// <summary>
        /// Runtime constructor: the context goes straight to the base, and this constructor adds no
        /// rows, so any rows must be added by the caller.
        /// </summary>
        public PerformanceParametrsEditableCollectionViewModel(INavigationContext context)
           : base(context)
        {
        }
        /// <summary>
        /// Design-time constructor: the base gets its context from DesignContext(), and sample rows
        /// are added only if IsInDesignMode is true; otherwise this constructor adds nothing.
        /// </summary>
        public PerformanceParametrsEditableCollectionViewModel()
          : base(Common.Services.Default.NavigationContext.DesignContext())
        {

            if (IsInDesignMode)
            {
                // Only this sample row is marked TargetInNumeric, yet its target "10%" is still
                // kept as a string, so the type labels the row and nothing is parsed here.
                var p1 = new PerformanceParametrsViewModel
                {
                    ParameterId = "Par00001",
                    ParameterName=	"Energy Efficiency Operational Indicator",	
                    SubParameterName=	"EEOI Target",
                    Target	="10%",
                    TypeId = PerformanceParametrsType.TargetInNumeric 
                };

                var p2 = new PerformanceParametrsViewModel
                {
                    ParameterId = "Par00002",
                    ParameterName = "CO2 Emission",
                    SubParameterName = "CO2 Emission",
                   
                };

                // Rows that set neither Target nor TypeId leave both at their defaults, giving a
                // parameter with no target.
                var p3 = new PerformanceParametrsViewModel
                {
                    ParameterId = "Par00003",
                    ParameterName = "Fuel Consumption",
                    SubParameterName = "Fuel Consumption",

                };

                var p4 = new PerformanceParametrsViewModel
                {
                    ParameterId = "Par00004",
                    ParameterName = "Cargo",
                    SubParameterName = "Cargo",

                };

                var p5 = new PerformanceParametrsViewModel
                {
                    ParameterId = "Par00005",
                    ParameterName = "Hull - Optimum Trim",
                    SubParameterName = "Hull - Optimum Trim",

                };

                // This row and the next three reuse the ParameterId and ParameterName of p5 and
                // differ only by SubParameterName, so ParameterId alone does not identify a row;
                // each of the four carries a TargetInText target.
                var p6 = new PerformanceParametrsViewModel
                {
                    ParameterId = "Par00005",
                    ParameterName = "Hull - Optimum Trim",
                    SubParameterName = "Optimum Draft",
                    Target = "2m",
                    TypeId = PerformanceParametrsType.TargetInText
                };

                var p7 = new PerformanceParametrsViewModel
                {
                    ParameterId = "Par00005",
                    ParameterName = "Hull - Optimum Trim",
                    SubParameterName = "Hull fouling",

                    Target = "Reduce Trend of Increased Specific Fuel Consumption/Decrease in Ve...",
                    TypeId = PerformanceParametrsType.TargetInText
                };

                var p8 = new PerformanceParametrsViewModel
                {
                    ParameterId = "Par00005",
                    ParameterName = "Hull - Optimum Trim",
                    SubParameterName = "Prop fouling",

                    Target = "Reduce Trend of Increased Specific Fuel Consumption/Decrease...",
                    TypeId = PerformanceParametrsType.TargetInText
                };

                var p9 = new PerformanceParametrsViewModel
                {
                    ParameterId = "Par00005",
                    ParameterName = "Hull - Optimum Trim",
                    SubParameterName = "Course keeping",

                    Target = "Optimise Voyage distance.",
                    TypeId = PerformanceParametrsType.TargetInText
                };

                var p10 = new PerformanceParametrsViewModel
                {
                    ParameterId = "Par00006",
                    ParameterName = "Weather Routing",
                    SubParameterName = "Weather Routing",

                };

                var p11 = new PerformanceParametrsViewModel
                {
                    ParameterId = "Par00007",
                    ParameterName = "Voyage Management",
                    SubParameterName = "Voyage Management",

                };

                var p12 = new PerformanceParametrsViewModel
                {
                    ParameterId = "Par00008",
                    ParameterName = "Machinery - Main Engine",
                    SubParameterName = "Machinery - Main Engine",

                };

                var p13 = new PerformanceParametrsViewModel
                {
                    ParameterId = "Par00009",
                    ParameterName = "Shaft Alternator",
                    SubParameterName = "Shaft Alternator",

                };


                var p14 = new PerformanceParametrsViewModel
                {
                    ParameterId = "Par000010",
                    ParameterName = "Turbo Alternator",
                    SubParameterName = "Turbo Alternator",

                };

                var p15 = new PerformanceParametrsViewModel
                {
                    ParameterId = "Par000011",
                    ParameterName = "Auxiliary Generator Engines Running",
                    SubParameterName = "Auxiliary Generator Engines Running",

                };

                var p16 = new PerformanceParametrsViewModel
                {
                    ParameterId = "Par000012",
                    ParameterName = "Generator Electrical Loads",
                    SubParameterName = "Generator Electrical Loads",

                };

                var p17 = new PerformanceParametrsViewModel
                {
                    ParameterId = "Par000013",
                    ParameterName = "Steam Economiser",
                    SubParameterName = "Steam Economiser",

                };

                var p18 = new PerformanceParametrsViewModel
                {
                    ParameterId = "Par000015",
                    ParameterName = "Human Resources",
                    SubParameterName = "Human Resources",

                };
                // Rows are added in this sequence, not in creation order: p6 to p9 come directly
                // after p1 and ahead of p5, whose sub-parameter simply repeats its parameter name.
                Add(p1);
                Add(p6);
                Add(p7);
                Add(p8);
                Add(p9);
                Add(p3);
                Add(p4);
                Add(p5);
                Add(p10);
                Add(p11);
                Add(p12);
                Add(p13);
                Add(p14);
                Add(p15);
                Add(p16);
                Add(p17);
                Add(p18);

            }


        }
    
        /// <summary>
        /// Returns an already completed task with a null result, so awaiting it finishes at once
        /// and the token is never checked.
        /// </summary>
        public override Task RefreshItems(CancellationToken token)
        {
            // Rows are added by the caller, so refreshing loads nothing.
            return Task.FromResult<PerformanceParametrsViewModel>(null);
        }
    }
}
