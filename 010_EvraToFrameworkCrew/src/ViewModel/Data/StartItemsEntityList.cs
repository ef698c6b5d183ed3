/*
 * Describes one crew member in a start or side list. Name, rank, nationality, rating, age, PCN and
 * an image raise change notification through the base Set helper. The personal and identity
 * details below them are held in plain auto-properties.
 */
using GalaSoft.MvvmLight;
using System;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using System.Windows;
using DataServicesContracts = EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using DataServicesShared = EvraTo.DataServices.Shared;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class StartItemsEntityList : BaseViewModel
    {
        private string _crewMemberImage;

        public string CrewMemberImage
        {
            get { return _crewMemberImage; }
            set { Set(() => CrewMemberImage, ref _crewMemberImage, value); }
        }


        /// <summary>
        /// The field is readonly, starts false and is assigned nowhere else, so IsDummy is false
        /// for every instance of this class.
        /// </summary>
        private readonly Boolean _isDummy = false;
        public Boolean IsDummy { get { return _isDummy; } }

        private string _lastName;

        public string LastName
        {
            get { return _lastName; }
            set { Set(() => LastName, ref _lastName, value); }
        }

        private string _firstName;

        public string FirstName
        {
            get { return _firstName; }
            set { Set(() => FirstName, ref _firstName, value); }
        }

        private string _rank;

        public string Rank
        {
            get { return _rank; }
            set { Set(() => Rank, ref _rank, value); }
        }

        private string _nationality;

        public string Nationality
        {
            get { return _nationality; }
            set { Set(() => Nationality, ref _nationality, value); }
        }

        /// <summary>
        /// Rating and Age are ints that start at 0, and their setters do no range check.
        /// </summary>
        private int _rating;

        public int Rating
        {
            get { return _rating; }
            set { Set(() => Rating, ref _rating, value); }
        }

        private int _age;

        public int Age
        {
            get { return _age; }
            set { Set(() => Age, ref _age, value); }
        }

        private string _pcn;

        public string PCN
        {
            get { return _pcn; }
            set { Set(() => PCN, ref _pcn, value); }
        }

        /// <summary>
        /// From here on the properties are auto-properties that bypass Set. Changing one after a
        /// view has read it raises no change notification, so set these values before binding or
        /// replace the whole item.
        /// </summary>
        public string MiddleName { get; set; }

        public string TelephoneNumber { get; set; }

        public string EmailId { get; set; }

        /// <summary>
        /// When left unset, BirthDate and LastArrivalInPhilppines hold DateTime.MinValue and
        /// SRCNumber holds 0.
        /// </summary>
        public DateTime BirthDate { get; set; }

        public string MaritalStatus { get; set; }

        public string Address { get; set; }

        public string BirthPlace { get; set; }

        public string Sex { get; set; }

        public int SRCNumber { get; set; }

        public string SSSNumber { get; set; }

        public DateTime LastArrivalInPhilppines { get; set; }

        public string PhilHealthNumber { get; set; }

        public string Education { get; set; }

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
