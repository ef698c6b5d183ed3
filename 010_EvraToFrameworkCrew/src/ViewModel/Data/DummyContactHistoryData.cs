/*
 * Holds one contact history row for binding: when the contact happened, its type, who made it, the
 * reason, remarks and an added-on-by text. Each property assigns through Set, and Cleanup just
 * calls the base cleanup.
 */
using CrewViewModel = EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DummyContactHistoryData : CrewViewModel.BaseViewModel
    {
        /// <summary>
        /// A non-nullable DateTime, so it reads as DateTime.MinValue until assigned.
        /// </summary>
        private DateTime _contactDate;
        private string _contactType;
        private string _contactedBy;
        private string _contactReason;
        private string _remarks;
        /// <summary>
        /// A single string holding both parts; nothing here splits it into a date and a user.
        /// </summary>
        private string _addedOnBy;

        public DateTime ContactDate
        {
            get { return this._contactDate; }
            set { Set(() => this.ContactDate, ref this._contactDate, value); }
        }
        public string ContactType
        {
            get { return this._contactType; }
            set { Set(() => this.ContactType, ref this._contactType, value); }
        }
        public string ContactedBy
        {
            get { return this._contactedBy; }
            set { Set(() => this.ContactedBy, ref this._contactedBy, value); }
        }
        public string ContactReason
        {
            get { return this._contactReason; }
            set { Set(() => this.ContactReason, ref this._contactReason, value); }
        }
        public string Remarks
        {
            get { return this._remarks; }
            set { Set(() => this.Remarks, ref this._remarks, value); }
        }
        public string AddedOnBy
        {
            get { return this._addedOnBy; }
            set { Set(() => this.AddedOnBy, ref this._addedOnBy, value); }
        }
        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
