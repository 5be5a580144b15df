// Stand-in for the outside licence library's exception for a missing or invalid licence.
using System;

namespace Arkance.Licence.Common.Exceptions
{
    public class LicenceException : Exception
    {
        public LicenceException(string message)
            : base(message)
        {
        }
    }
}
