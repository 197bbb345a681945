/*
 * Exception type that carries only a message, which is passed to Exception.
 */
using System;

namespace QuadaRen;

public class QuadaRenDebugError
    : Exception
{
    public QuadaRenDebugError(string message)
        : base(message: message)
    {
    }
}
