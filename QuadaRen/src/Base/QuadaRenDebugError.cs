/*
 * Exception type for internal diagnostic errors that carry only a message.
 */
using System;

namespace QuadaRen.Base;

public class QuadaRenDebugError(string message)
    : Exception(message)
{ }
