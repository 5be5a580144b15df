using System;
using FensaRa.Repository.Data.Factory.Interfaces;

namespace Ac.Revit.SmartBrowserDock.Common.Construction
{
    /// <summary>
    /// Builds each T by delegating to the function given at construction, so one factory type
    /// serves any construction logic.
    /// </summary>
    public class QuickFactory<T, THeper> : IFactory<T, THeper>
    {
        private Func<THeper, T> _factoryMethod;

        public QuickFactory(Func<THeper, T> factoryMethod)
        {
            // Rejecting null here means Construct never has to check the delegate.
            if (factoryMethod == null)
            {
                throw new ArgumentNullException(nameof(factoryMethod));
            }
            _factoryMethod = factoryMethod;
        }

        public T Construct(THeper helper)
        {
            return _factoryMethod.Invoke(helper);
        }
    }
}
