using System;
using Ac.Revit.SmartBrowserDock.Common.Construction;
using FensaRa.Repository.Data.Factory.Interfaces;
using Xunit;

namespace FensaRa.Tests
{
    public class AcTests
    {
        [Fact]
        public void QuickFactoryConstructsThroughItsDelegate()
        {
            // new string('x', 3) gives "xxx", which shows the helper reached the delegate.
            IFactory<string, int> factory = new QuickFactory<string, int>(count => new string('x', count));

            Assert.Equal("xxx", factory.Construct(3));
        }

        [Fact]
        public void QuickFactoryRejectsANullDelegate()
        {
            // A null delegate must fail in the constructor, not later in Construct.
            Assert.Throws<ArgumentNullException>(() => new QuickFactory<string, int>(null));
        }
    }
}
