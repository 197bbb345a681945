// Stand-in for the NCalc expression-engine fork QuadaRen was written against (no registry serves it); written for QuadaRen.
// Event handlers and their arguments; an assigned Result (even null) counts as handled.
#nullable enable
using System;

namespace NCalc.Handlers
{
    public delegate void EvaluateFunctionHandler(string name, FunctionArgs args);
    public delegate void EvaluateParameterHandler(string name, ParameterArgs args);
    public delegate void UpdateParameterHandler(string name, UpdateParameterArgs args);

    public class FunctionArgs : EventArgs
    {
        object? _result;
        public NCalc.Expression[] Parameters { get; set; } = Array.Empty<NCalc.Expression>();
        public object? Result { get => _result; set { _result = value; HasResult = true; } }
        internal bool HasResult { get; private set; }
    }

    public class ParameterArgs : EventArgs
    {
        object? _result;
        public object? Result { get => _result; set { _result = value; HasResult = true; } }
        internal bool HasResult { get; private set; }
    }

    public class UpdateParameterArgs : EventArgs
    {
        public object? Value { get; set; }
    }
}
