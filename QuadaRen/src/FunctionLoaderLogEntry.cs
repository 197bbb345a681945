using QuadaRen.Translations;

namespace QuadaRen;

/// <summary>
/// Represents an entry in the loader log.
/// </summary>
internal class FunctionLoaderLogEntry
{
    /// <summary>
    /// Message-only entries leave the file name null; line and column stay 0 when no position is
    /// given.
    /// </summary>
    private readonly string _fileName;
    private readonly string _message;
    private readonly int _line;
    private readonly int _column;

    /// <summary>
    /// Initializes a new instance of the <see cref="FunctionLoaderLogEntry"/> class with a message only.
    /// This is used for informational entries that do not produce an error.
    /// </summary>
    /// <param name="message">Message.</param>
    public FunctionLoaderLogEntry(string message)
    {
        _message = message;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="FunctionLoaderLogEntry"/> class with a file name and a message.
    /// </summary>
    /// <param name="message">Error message.</param>
    /// <param name="filename">Name of the file where the error occurred.</param>
    public FunctionLoaderLogEntry(string message, string filename)
    {
        _fileName = filename;
        _message = message;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="FunctionLoaderLogEntry"/> class with a file name, a message and position.
    /// </summary>
    /// <param name="message">Error message.</param>
    /// <param name="fileName">Name of the file where the error occurred.</param>
    /// <param name="line">Line number.</param>
    /// <param name="column">Column number.</param>
    public FunctionLoaderLogEntry(string message, string fileName, int line, int column)
    {
        _fileName = fileName;
        _line = line;
        _column = column;
        _message = message;
    }

    public string Message => _message;

    public int Line => _line;

    public int Column => _column;

    /// <summary>
    /// Returns a string representation of the error entry.
    /// </summary>
    /// <returns>Represented string.</returns>
    public override string ToString()
    {
        // Without a file name only the bare message is printed; a null message becomes an empty
        // string.
        if (string.IsNullOrEmpty(_fileName))
            return _message ?? string.Empty;
        // Line and column both 0 mean "no position", so a real position of 0,0 prints in the
        // position-free form.
        if (_line == 0 && _column == 0)
            return Strings.message_LoaderErrorFileNameMessage_S2.GetValue(new { FileName = _fileName, Message = _message });
        return Strings.message_LoaderErrorFileNamePositionMessage_SIIS.GetValue(new { FileName = _fileName, Message = _message, Line = _line, Column = _column });
    }
}
