/*
 * Groups a flat sequence of grid column view models into 18 headed Band objects through a one-way
 * WPF value converter. Convert places columns purely by position: index 0 goes to "Vessel", index
 * 1 to "Score", and so on up to index 29 under "Critical PMS ". The bound column list must
 * therefore hold at least 30 entries in exactly this order. Band is the plain header-plus-children
 * holder that the converter emits, and ConvertBack is not supported.
 */
using DevExpress.DashboardWpf.Internal;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;

namespace EvraTo.Framework.OfficeInspection.View.Analysis
{
        /// <summary>
        /// Holds no fields, so one instance can serve any number of bindings.
        /// </summary>
        public class ColumnsToBandsConverter : IValueConverter
        {
            /// <summary>
            /// Ignores the parameter, target type and culture, and either returns an array of 18
            /// Band objects or throws.
            /// </summary>
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                // The as cast yields null for any value that is not such a sequence, and the
                // Take(1) call below then throws ArgumentNullException rather than producing an
                // empty result.
                var columns = value as IEnumerable<GridColumnViewModelXpf>;
               
                // ElementAt runs while this array is built, so a list with fewer than 30 columns
                // throws ArgumentOutOfRangeException here. For example, with 10 columns,
                // ElementAt(9) resolves, but ElementAt(10) in the "PSC Def Last Insp" band throws.
                // Columns past index 29 land in no band. If the source is not an IList, each
                // ElementAt call walks it again from the start.
                return new[] {
                    new Band() {
                        // Unlike the other bands, this one holds the lazy Take(1) query rather
                        // than a List, so its child is read from the source when the band is
                        // enumerated, not when Convert runs.
                        Header = "Vessel",
                        ChildColumns = columns.Take(1)
                    },
                new Band() {
                        Header = "Score",
                        ChildColumns = new List<GridColumnViewModelXpf>()
                        {
                            columns.ElementAt(1)
                        }
                    },
                    new Band() {
                        Header = "High Risk Port",
                        ChildColumns = new List<GridColumnViewModelXpf>()
                        {
                            columns.ElementAt(2),columns.ElementAt(3)
                        }
                    },
                    new Band() {
                        Header = "Age",
                        ChildColumns = new List<GridColumnViewModelXpf>()
                        {
                          columns.ElementAt(4),columns.ElementAt(5)
                        }
                    },new Band() {
                        Header = "Type",
                        ChildColumns = new List<GridColumnViewModelXpf>()
                        {
                          columns.ElementAt(6)
                        }
                    },new Band() {
                            Header = "TMOU Vessel Risk",
                            ChildColumns = new List<GridColumnViewModelXpf>()
                        {
                          columns.ElementAt(7),columns.ElementAt(8)
                        }
                    },new Band() {
                            Header = "PSC Def Last Insp",
                            ChildColumns = new List<GridColumnViewModelXpf>()
                        {
                          columns.ElementAt(9),columns.ElementAt(10)
                        }
                    },new Band() {
                            Header = "PSC Det Last Year",
                            ChildColumns = new List<GridColumnViewModelXpf>()
                        {
                          columns.ElementAt(11),columns.ElementAt(12)
                        }
                    },
                    new Band() {
                        Header = "Last VIR",
                        ChildColumns = new List<GridColumnViewModelXpf>()
                        {
                          columns.ElementAt(13),columns.ElementAt(14)
                        }
                    },
                    new Band() {
                        Header = "Last VIR Def",
                        ChildColumns = new List<GridColumnViewModelXpf>()
                        {
                          columns.ElementAt(15),columns.ElementAt(16)
                        }
                    },
                    new Band() {
                        Header = "OMV Obs",
                        ChildColumns = new List<GridColumnViewModelXpf>()
                        {
                          columns.ElementAt(17),columns.ElementAt(18)
                        }
                    },
                    new Band() {
                        Header = "TPA Senior Officers",
                        ChildColumns = new List<GridColumnViewModelXpf>()
                        {
                          columns.ElementAt(19)
                        }
                    },
                    new Band() {
                        Header = "Senior Officers  < 4 Months",
                        ChildColumns = new List<GridColumnViewModelXpf>()
                        {
                          columns.ElementAt(20), columns.ElementAt(21)
                        }
                    },new Band() {
                        Header = "Client Underfunding",
                        ChildColumns = new List<GridColumnViewModelXpf>()
                        {
                          columns.ElementAt(22),columns.ElementAt(23)
                        }
                    },new Band() {
                            Header = "Last ECI (Months)",
                            ChildColumns = new List<GridColumnViewModelXpf>()
                        {
                          columns.ElementAt(24),columns.ElementAt(25)
                        }
                    },new Band() {
                            Header = "Class Certs",
                            ChildColumns = new List<GridColumnViewModelXpf>()
                        {
                          columns.ElementAt(26)
                        }
                    },new Band() {
                            Header = "Last OBT Visit",
                            ChildColumns = new List<GridColumnViewModelXpf>()
                        {
                          columns.ElementAt(27),columns.ElementAt(28)
                        }
                    },new Band() {
                            Header = "Critical PMS ",
                            ChildColumns = new List<GridColumnViewModelXpf>()
                        {
                          columns.ElementAt(29)
                        }
                    }
            };
            }

            /// <summary>
            /// Only source-to-target conversion exists, so a two-way binding that writes back
            /// through this converter gets NotSupportedException.
            /// </summary>
            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                throw new NotSupportedException();
            }
        }
    

    /// <summary>
    /// Band has no change notification, so setting Header or ChildColumns after binding does not
    /// refresh the display; the converter sets both once in its initializers.
    /// </summary>
    public class Band
    {
        public string Header { get; set; }
        /// <summary>
        /// Typed as IEnumerable so it can hold either the lazy Take(1) query or a List.
        /// </summary>
        public IEnumerable<GridColumnViewModelXpf> ChildColumns { get; set; }
    }

}
