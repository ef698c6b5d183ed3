/*
 * Models one crew travel row with rank, nationality, crew count, stay on board, a set of cost
 * columns and derived totals. SubTotal is the sum of the columns' CostValue, CrewMoves is derived
 * from StayOnBoard, and GrandTotal is SubTotal times NumberOfCrew times CrewMoves. A change to
 * NumberOfCrew or StayOnBoard, or a change reported by any column, recalculates GrandTotal. Each
 * recalculation broadcasts an UpdateFinalCrewTravelTotals notification through the MvvmLight
 * default messenger so listeners can refresh combined totals.
 */
using System;
using System.Linq;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{

    internal class CrewTravelDetails : BaseViewModel
    {

        #region Internal Properties
        /// <summary>
        /// _rank
        /// </summary>
        private string _rank;

        /// <summary>
        /// _nationality
        /// </summary>
        private string _nationality;
        /// <summary>
        /// _numberOfCrew
        /// </summary>
        private int _numberOfCrew;
        /// <summary>
        /// _subTotal
        /// </summary>
        private decimal _subTotal;
        /// <summary>
        /// _stayOnBoard
        /// </summary>
        private int _stayOnBoard;
        /// <summary>
        /// _crewMoves
        /// </summary>
        private decimal _crewMoves;
        /// <summary>
        /// _grandTotal
        /// </summary>
        private decimal _grandTotal;
        /// <summary>
        /// _columns
        /// </summary>
        private SpecialisedObservableCollection<CostsGenericColumn> _columns;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the Rank.
        /// </summary>
        public string Rank
        {
            get
            {
                return _rank;
            }

            set
            {
                Set(() => Rank, ref _rank, value);
            }

        }


        /// <summary>
        /// Gets or sets the Nationality.
        /// </summary>
        public string Nationality
        {
            get
            {
                return _nationality;
            }

            set
            {
                Set(() => Nationality, ref _nationality, value);
            }
        }

        /// <summary>
        /// Gets or sets the NumberOfCrew.
        /// </summary>
        public int NumberOfCrew
        {
            get
            {
                return _numberOfCrew;
            }

            set
            {
                Set(() => NumberOfCrew, ref _numberOfCrew, value);
                // The total is recalculated on every assignment, even when the count did not
                // change, so each assignment also sends the notification.
                RecalculateGrandTotal();
            }
        }

        /// <summary>
        /// Gets or sets the SubTotal - This holds the sum of all cost values
        /// </summary>
        public decimal SubTotal
        {
            get
            {
                return _subTotal;
            }

            set
            {
                Set(() => SubTotal, ref _subTotal, value);
            }
        }

        /// <summary>
        /// Gets or sets the StayOnBoard.
        /// </summary>
        public int StayOnBoard
        {
            get
            {
                return _stayOnBoard;
            }

            set
            {
                Set(() => StayOnBoard, ref _stayOnBoard, value);
                // CrewMoves is 12 divided by StayOnBoard, then doubled: a stay of 4 gives 6 and a
                // stay of 5 gives 4.8. A stay of 0 skips the division, leaving CrewMoves at its
                // previous value instead of dividing by zero.
                if (_stayOnBoard != 0)
                    CrewMoves = Decimal.Divide(12, StayOnBoard) * 2;
                RecalculateGrandTotal();
            }
        }

        /// <summary>
        /// Gets or sets the CrewMoves.
        /// </summary>
        public decimal CrewMoves
        {
            get
            {
                return _crewMoves;
            }

            set
            {
                Set(() => CrewMoves, ref _crewMoves, value);
            }
        }

        /// <summary>
        /// Gets or sets the GrandTotal.
        /// </summary>
        public decimal GrandTotal
        {
            get
            {
                return _grandTotal;
            }

            set
            {
                Set(() => GrandTotal, ref _grandTotal, value);
            }
        }

        /// <summary>
        /// Gets or sets the Columns.
        /// </summary>
        public SpecialisedObservableCollection<CostsGenericColumn> Columns
        {
            get
            {
                return _columns;
            }

            set
            {
                Set(() => Columns, ref _columns, value);
            }
        }
        #endregion
        public CrewTravelDetails() : base(NavigationContext.DesignContext())
        {
        }
        public CrewTravelDetails(INavigationContext context, SpecialisedObservableCollection<CostsGenericColumn> columns, string rowId) : base(context)
        {
            SetColumns(columns, rowId);
        }
        /// <summary>
        /// Shared by the NumberOfCrew and StayOnBoard setters. SubTotal is not recomputed here; it
        /// relies on the column callback having kept SubTotal current.
        /// </summary>
        private void RecalculateGrandTotal()
        {
            GrandTotal = SubTotal * NumberOfCrew * CrewMoves;
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new GalaSoft.MvvmLight.Messaging.NotificationMessage("UpdateFinalCrewTravelTotals"));
        }
        /// <summary>
        /// The columns argument must be non-null, because Select throws on a null source. Each copy
        /// keeps only Identifier and Header from its source and takes rowId as RowIdentifier.
        /// </summary>
        private void SetColumns(SpecialisedObservableCollection<CostsGenericColumn> columns, string rowId)
        {
            Columns = new SpecialisedObservableCollection<CostsGenericColumn>(columns.Select(x => new CostsGenericColumn(NavigationContext)
            {
                Identifier = x.Identifier,
                Header = x.Header,
                RowIdentifier = rowId,
            }).ToList());

            foreach (var col in Columns)
            {
                // Zeroing runs before the handler is attached, so it raises nothing. The copies
                // are not technical columns, so later negative entries are ignored and positive
                // ones are rounded to two decimals by CostValue.
                col.CostValue = 0;
                col.ApplyValueChangedAction += () =>
                {
                    // SubTotal becomes the sum of CostValue over all columns in Columns; for
                    // example, columns holding 500, 400 and 600 give 1500.
                    SubTotal = Columns
                  .Where(x => x.RowIdentifier == x.RowIdentifier)
                  .Select(y => y.CostValue)
                  .Sum();
                    // Totals are also recalculated when NumberOfCrew or StayOnBoard changes.
                    // For example, a subtotal of 1500
                    // with 3 crew and 6 moves gives 27000.
                    GrandTotal = SubTotal * NumberOfCrew * CrewMoves;
                    // The same notification is sent by RecalculateGrandTotal, so listeners hear
                    // about both column edits and crew or stay changes.
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new GalaSoft.MvvmLight.Messaging.NotificationMessage("UpdateFinalCrewTravelTotals"));
                };
            }
        }

    }
}
