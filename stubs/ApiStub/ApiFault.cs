// Stand-in for the remote e-mail marketing web service, for runs and tests only: it computes
// every answer from its own state and the call's arguments.
using System;

namespace ApiStub
{
    /// <summary>An error the service reports as a SOAP fault; the message is its error code.</summary>
    public class ApiFault : Exception
    {
        public ApiFault(string code) : base(code) { }
    }
}
