/*
 * Holds one user note with who last changed it and when. UpdatedOn and UserNotes store through the
 * base class's Set helper, while the UpdatedBy setter writes its field directly and so skips that
 * helper.
 */
using System;
using System.Resources;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DummyEntityForUserNotes : BaseViewModel
    {
        private DateTime _updatedOn;
        private string _userNotes;
        private string _updatedBy;

        public DateTime UpdatedOn
        {
            get { return _updatedOn; }
            set { Set(() => UpdatedOn, ref _updatedOn, value); }
        }
        public string UserNotes
        {
            get { return _userNotes; }
            set { Set(() => UserNotes, ref _userNotes, value); }
        }
        public string UpdatedBy
        {
            get { return _updatedBy; }
            set { _updatedBy = value; }
        }
    }
}
