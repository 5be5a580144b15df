// Stand-in for the outside licensing service's agent: it has no licence stores and acquires nothing.
using System;

namespace Sp.Agent
{
    public static class SpAgent
    {
        public static class Configuration
        {
            /// <summary>
            /// There are no stores to prepare in this stand-in.
            /// </summary>
            public static void VerifyStoresInitialized()
            {
            }
        }

        public static class Distributed
        {
            /// <summary>
            /// No distributed licence is served here, so nothing is acquired whatever the selector
            /// names.
            /// </summary>
            public static void Acquire(Func<object, string[]> selectFeatures)
            {
            }
        }
    }
}
