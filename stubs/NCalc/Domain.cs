// Stand-in for the NCalc expression-engine fork QuadaRen was written against (no registry serves it); written for QuadaRen.
// Syntax-tree nodes, user-defined functions and the Vector value type.
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using ExtendedNumerics;

namespace NCalc.Domain
{
    public abstract class LogicalExpression
    {
        internal int Position;
    }

    public class ValueExpression : LogicalExpression
    {
        internal ValueExpression(object? value) { Value = value; }
        public object? Value { get; set; }
    }

    public class Identifier : LogicalExpression
    {
        internal Identifier(string name) { Name = name; }
        internal string Name { get; }
    }

    public class UnaryExpression : LogicalExpression
    {
        internal UnaryExpression(string op, LogicalExpression operand) { Op = op; Operand = operand; }
        internal string Op { get; }
        internal LogicalExpression Operand { get; }
    }

    public class BinaryExpression : LogicalExpression
    {
        internal BinaryExpression(string op, LogicalExpression left, LogicalExpression right) { Op = op; Left = left; Right = right; }
        internal string Op { get; }
        internal LogicalExpression Left { get; }
        internal LogicalExpression Right { get; }
    }

    public class TernaryExpression : LogicalExpression
    {
        internal TernaryExpression(LogicalExpression condition, LogicalExpression whenTrue, LogicalExpression whenFalse)
        { Condition = condition; WhenTrue = whenTrue; WhenFalse = whenFalse; }
        internal LogicalExpression Condition { get; }
        internal LogicalExpression WhenTrue { get; }
        internal LogicalExpression WhenFalse { get; }
    }

    public class FunctionCall : LogicalExpression
    {
        internal FunctionCall(string name, List<LogicalExpression> arguments) { Name = name; Arguments = arguments; }
        internal string Name { get; }
        internal List<LogicalExpression> Arguments { get; }
    }

    /// <summary>A list literal "(a; b; c)"; evaluates to List&lt;object?&gt;.</summary>
    public class LogicalExpressionList : LogicalExpression
    {
        internal LogicalExpressionList(List<LogicalExpression> items) { Items = items; }
        internal List<LogicalExpression> Items { get; }
        public int Count => Items.Count;
    }

    public class PercentExpression : LogicalExpression
    {
        internal PercentExpression(LogicalExpression operand) { Operand = operand; }
        internal LogicalExpression Operand { get; }
    }

    public class StatementSequence : LogicalExpression
    {
        internal StatementSequence(List<LogicalExpression> statements) { Statements = statements; }
        internal List<LogicalExpression> Statements { get; }
    }

    public class ExpressionGroup : LogicalExpression
    {
        internal ExpressionGroup(LogicalExpression inner) { Inner = inner; }
        internal LogicalExpression Inner { get; }
    }

    /// <summary>"name := value" (or "name = value" with C-style assignments).</summary>
    internal class Assignment : LogicalExpression
    {
        internal Assignment(string name, LogicalExpression value) { Name = name; Value = value; }
        internal string Name { get; }
        internal LogicalExpression Value { get; }
    }

    /// <summary>"[a; b; c]"; evaluates to a Vector.</summary>
    internal class VectorExpression : LogicalExpression
    {
        internal VectorExpression(List<LogicalExpression> items) { Items = items; }
        internal List<LogicalExpression> Items { get; }
    }

    /// <summary>A function definition statement; defining evaluates to null.</summary>
    internal class FunctionDefinition : LogicalExpression
    {
        internal FunctionDefinition(Function function) { Function = function; }
        internal Function Function { get; }
    }

    public class FunctionParameter
    {
        internal FunctionParameter(string name, LogicalExpression? defaultValue) { Name = name; DefaultValue = defaultValue; }
        public string Name { get; }
        public bool IsOptional => DefaultValue != null;
        public LogicalExpression? DefaultValue { get; }
    }

    /// <summary>A user-defined function: "[function] Name(a; b := 2) := body", preceded by optional /// doc comment lines.</summary>
    public class Function
    {
        internal Function(string name, string? description, LogicalExpression body, List<FunctionParameter> parameters)
        { Name = name; Description = description; Body = body; Parameters = parameters; }
        public string Name { get; }
        public string? Description { get; }
        public LogicalExpression? Body { get; }
        public IReadOnlyList<FunctionParameter> Parameters { get; }
    }

    public class Vector
    {
        internal Vector(IEnumerable<BigDecimal> components) { Components = components.ToArray(); }
        public IReadOnlyList<BigDecimal> Components { get; }
    }
}
