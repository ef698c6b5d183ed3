/*
 * Packages a list of ChangeWizardStep<T> changes and a context id as an MVVM Light message. The
 * constructor sets both and they are only read afterwards; the list is stored by reference, so the
 * sender and every receiver see the same list object.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.Common.Messaging
{
    public class ChangeWizardSteps<T> : MessageBase
    {
        private List<ChangeWizardStep<T>> _stepChanges;
        private readonly string _contextId;

        public List<ChangeWizardStep<T>> StepChanges
        {
            get
            {
                return this._stepChanges;
            }
        }

        public string ContextId
        {
            get
            {
                return this._contextId;
            }
        }

        public ChangeWizardSteps(List<ChangeWizardStep<T>> stepChanges, string contextId)
        {
            this._stepChanges = stepChanges;
            this._contextId = contextId;
        }
    }
}
