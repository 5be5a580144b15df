// Stand-in for the outside licensing service's refusal of a feature.
using System;

namespace Sp.Agent.Execution
{
    public class NotLicensedException : Exception
    {
        public NotLicensedException(string featureId)
            : base("Feature " + featureId + " is not licensed.")
        {
        }
    }
}
