/*
 * Wraps a JsaLibraryJobDetailResponse so its views can bind to it. It adds no properties of its
 * own and relies entirely on the base wrapper.
 */
using System;
using EvraTo.Contracts.Custom.JSALibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A jsa library job detail response, as its views show and edit it.
    /// </summary>
    public class JsaLibraryJobDetailResponseViewModel : BaseEntityWrapper<JsaLibraryJobDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// Both flags reach the base unchanged, so by default the wrapper starts marking dirty and
        /// confirms deletes.
        /// </summary>
        public JsaLibraryJobDetailResponseViewModel(JsaLibraryJobDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
