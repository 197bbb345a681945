/*
 * Defines an exception type whose three constructors pass their arguments unchanged to
 * System.Exception's matching constructors.
 */
using System;

namespace QuadaRen.Base
{
    public class QuadaRenUserError : Exception
    {
        public QuadaRenUserError() { }
        public QuadaRenUserError(string message) : base(message) { }
        public QuadaRenUserError(string message, Exception innerException) : base(message, innerException) { }
    }
}
