// Stand-in for the NCalc expression-engine fork QuadaRen was written against (no registry serves it); written for QuadaRen.
// Engine exceptions; a parser exception's Position points at the failing character.
#nullable enable
using System;

namespace NCalc.Exceptions
{
    public class NCalcException : Exception
    {
        public NCalcException(string message) : base(message) { }
        public NCalcException(string message, Exception inner) : base(message, inner) { }
    }

    public class NCalcParserException : NCalcException
    {
        public NCalcParserException(string message) : base(message) { }
        public NCalcParserException(string message, Exception inner) : base(message, inner) { }
        public Parlot.TextPosition Position { get; set; }
    }

    public class NCalcEvaluationException : NCalcException
    {
        public NCalcEvaluationException(string message) : base(message) { }
        public NCalcEvaluationException(string message, Exception inner) : base(message, inner) { }
    }
}
