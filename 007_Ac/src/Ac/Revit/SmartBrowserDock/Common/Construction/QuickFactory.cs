/*
 * Wraps a delegate as an IFactory: each helper passed to Construct goes to the stored function,
 * and its result is returned unchanged.
 */
using System;
using FensaRa.Repository.Data.Factory.Interfaces;

namespace Ac.Revit.SmartBrowserDock.Common.Construction
{
    public class QuickFactory<T, THelper> : IFactory<T, THelper>
    {
        private Func<THelper, T> _factoryMethod;

        public QuickFactory(Func<THelper, T> factoryMethod)
        {
            // Checked here so that Construct never calls a null delegate.
            if (factoryMethod == null)
            {
                throw new ArgumentNullException(nameof(factoryMethod));
            }
            _factoryMethod = factoryMethod;
        }

        public T Construct(THelper helper)
        {
            return _factoryMethod.Invoke(helper);
        }
    }
}
