using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace QuadaRen;

/// <summary>
/// Parsed documentation summary of an QuadaRen custom function.
/// Holds separate sections so the editor can render each part
/// distinctly (e.g. "Parameters" and "Usage"). Parsed from an QuadaRen custom
/// function definition.
/// </summary>
public readonly struct DocComment
{
    /// <summary>
    /// default(DocComment) skips the constructor and leaves Summary and Params null; Parse always
    /// goes through the constructor.
    /// </summary>
    public string Summary { get; init; }

    /// <summary>What the function returns (optional).</summary>
    public string? Returns { get; init; }

    /// <summary>Dictionary of declared parameters in the summary.</summary>
    public IReadOnlyDictionary<string, string> Params { get; init; }

    public DocComment(string summary, string? returns, IReadOnlyDictionary<string, string>? @params)
    {
        Summary = summary;
        Returns = returns;
        // A null map becomes a shared empty one, so callers can look up names without a null
        // check.
        Params = @params ?? EmptyParams;
    }

    private static readonly IReadOnlyDictionary<string, string> EmptyParams = new Dictionary<string, string>();
}

public static class DocCommentParser
{
    public static DocComment Parse(string text)
    {
        if (string.IsNullOrEmpty(text))
        {
            return new DocComment(text ?? string.Empty, null, null);
        }

        // Slashes are stripped only when a line starts with the triple-slash marker; otherwise the
        // text is searched as is.
        string body = StripLeadingSlashes.IsMatch(text) ? StripLeadingSlashes.Replace(text, string.Empty) : text;
        bool hasSummary = SummaryTag.IsMatch(body);
        bool hasReturns = ReturnsTag.IsMatch(body);
        bool hasParams = ParamTag.IsMatch(body);
        // With no recognised tag, the original text, slashes included, becomes the summary without
        // whitespace normalisation.
        if (!hasSummary && !hasReturns && !hasParams)
        {
            return new DocComment(text, null, null);
        }

        string summary = string.Empty;

        if (hasSummary)
        {
            // Only the first summary tag is used; later ones are ignored. The same holds for
            // returns.
            string summaryRaw = SummaryTag.Match(body).Groups[1].Value;
            summary = ProcessSummaryContent(summaryRaw);
        }

        string? returns = null;
        if (hasReturns)
        {
            string returnsRaw = ReturnsTag.Match(body).Groups[1].Value;
            returns = NormaliseWhitespace(returnsRaw);
        }

        Dictionary<string, string>? @params = null;
        if (hasParams)
        {
            // Parameter names are case-sensitive; a duplicate name keeps the last note.
            @params = new Dictionary<string, string>(StringComparer.Ordinal);
            MatchCollection ms = ParamTag.Matches(body);
            foreach (Match m in ms)
            {
                string name = m.Groups[1].Value.Trim();
                string value = NormaliseWhitespace(m.Groups[2].Value);
                @params[name] = value;
            }
        }

        return new DocComment(summary, returns, @params);
    }

    /// <summary>
    /// Processes summary content: replaces &lt;para&gt; with "\n\n" and normalizes whitespace.
    /// </summary>
    private static string ProcessSummaryContent(string raw)
    {
        // Example: "A<para/>B" gives "A\n\nB", and "A <para>x  y</para> B" gives "A\n\nx y B". A
        // closing para tag adds no break after its content.
        string replaced = ParaTag.Replace(raw, m =>
        {
            // Both self-closing and opening tags match this pattern.
            // Self-closing: inner group is empty, closing tag group is not in match
            // Opening: inner group is content, closing tag is part of the match
            if (m.Groups[1].Value.Length == 0 && !m.Value.Contains("</para>"))
            {
                // Self-closing tag
                return "\n\n";
            }
            // Opening tag with content - extract and normalize the content
            string content = NormaliseWhitespace(m.Groups[1].Value);
            return "\n\n" + content;
        });
        return NormaliseWhitespace(replaced, preserveParagraphBreaks: true);
    }

    /// <summary>
    /// Collapses internal whitespace runs (including newlines and tabs)
    /// into a single space, and trims both ends.
    /// </summary>
    /// <param name="s">String that should be whitespace-normalised.</param>
    private static string NormaliseWhitespace(string? s, bool preserveParagraphBreaks = false)
    {
        if (string.IsNullOrEmpty(s))
        {
            return string.Empty;
        }

        if (preserveParagraphBreaks)
        {
            // Inside a paragraph, only line breaks and the spaces or tabs around them become one
            // space. Other runs stay, so "a  b" remains "a  b".
            string[] paragraphs = Regex.Split(s, @"\n\n+");
            var result = new System.Text.StringBuilder();
            foreach (string para in paragraphs)
            {
                string normalised = Regex.Replace(para.Trim(), @"[ \t]*\r?\n[ \t]*", " ").Trim();
                // Empty paragraphs are dropped, so repeated breaks collapse into a single "\n\n".
                if (normalised.Length > 0)
                {
                    if (result.Length > 0)
                    {
                        result.Append("\n\n");
                    }
                    result.Append(normalised);
                }
            }
            return result.ToString();
        }
        else
        {
            // Example: "  a \n\t b " becomes "a b".
            return Regex.Replace(s.Trim(), @"\s+", " ");
        }
    }

    // Per-line leading triple-slash marker, anchored to line start. Anchoring to
    // the start of the line prevents hits on a "///" that happens to appear inside
    // a string literal somewhere in the body.
    private static readonly Regex StripLeadingSlashes = new Regex(@"^[ \t]*///[ \t]?", RegexOptions.Multiline | RegexOptions.Compiled);

    // <summary>...</summary>, <returns>...</returns> and <param name="X">...</param>.
    // RegexOptions.Singleline allows "." to match newlines so multi-line bodies
    // are captured in a single group.
    private static readonly Regex SummaryTag = new Regex(@"<summary>(.*?)</summary>", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
    private static readonly Regex ReturnsTag = new Regex(@"<returns>(.*?)</returns>", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
    /// <summary>
    /// The name must be double-quoted and non-empty; extra attributes are allowed and tag case is
    /// ignored.
    /// </summary>
    private static readonly Regex ParamTag = new Regex(@"<param\s+name\s*=\s*""([^""]+)""[^>]*>(.*?)</param>", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
    private static readonly Regex ParaTag = new Regex(@"<para\s*/>|<para\s*>(.*?)</para>", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline);
}
