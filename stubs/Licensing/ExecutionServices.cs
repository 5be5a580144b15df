// Stand-in for the outside licensing service's method execution: it refuses every feature.
using Sp.Agent.Execution;

namespace Slps.Engine.Execution.Internal
{
    public static class ExecutionServices
    {
        /// <summary>
        /// Would run the protected body of the feature the identifiers name; this stand-in holds
        /// no licence, so it refuses every feature.
        /// </summary>
        public static void ExecuteMethod(object instance, string featureId, string sharedId, object[] arguments,
            object typeArguments, object context)
        {
            throw new NotLicensedException(featureId);
        }
    }
}
