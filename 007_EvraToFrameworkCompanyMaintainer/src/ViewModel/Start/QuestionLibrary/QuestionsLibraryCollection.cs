/*
 * Collection of QuestionItem entries that forwards each selection change to a callback given at
 * construction, then runs the base handling. It also holds QuestionId, IsForDelete and
 * TemplateList for its owner. Only TemplateList raises change notification, through Set; the other
 * two are plain fields. Refresh and Cleanup only delegate to the base class.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.QuestionLibrary
{
    public class QuestionsLibraryCollection : BaseEntityCollection<QuestionItem>
    {
        #region Private Members
        /// <summary>
        /// May be null; then selection changes go straight to the base handling.
        /// </summary>
        private Action<QuestionItem> _onSelectedItemChangedAction;
        #endregion

        #region Public Members

        public string QuestionId;
        public bool IsForDelete;
        private List<string> _templateList;
        public List<string> TemplateList
        {
            get { return _templateList; }
            set { Set(() => TemplateList, ref _templateList, value); }
        }

        #endregion

        #region Constructor

        public QuestionsLibraryCollection(INavigationContext context, Action<QuestionItem> onSelectedItemChangedAction) : base(context)
        {
            _onSelectedItemChangedAction = onSelectedItemChangedAction;
        }

        protected override Task Refresh(CancellationToken token)
        {
            return base.Refresh(token);   
        }
        #endregion

        #region OnSelectedItemChanged
        protected override void OnSelectedItemChanged()
        {
            // The callback receives the new SelectedItem before the base class handles the change.
            if (_onSelectedItemChangedAction != null)
                _onSelectedItemChangedAction(SelectedItem);

            base.OnSelectedItemChanged();
        }
        #endregion

        public override void Cleanup()
        {
            base.Cleanup();
        }

    }
}
