/*
 * Base for design-time data services that gives subclasses a lazily created Random and a generic
 * helper that always throws.
 */
using System;

namespace EvraTo.Framework.Common.DataServices {
    public abstract class BaseDataServiceDesign {
        private Random _random;
        protected Random Random {
            get {
                // The generator is created on first access and then reused, seeded with the
                // current millisecond, a value from 0 to 999.
                return _random ?? (_random = new Random(DateTime.Now.Millisecond));
            }
        }

        protected T ThrowNotImplementedException<T>() {
            throw new NotImplementedException("Design time data not implemented!");
        }
    }
}
