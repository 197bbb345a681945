/*
 * Holds one loader log message, optionally tied to a file and a line/column position, and formats
 * it through translated templates when shown.
 */
using System;

using QuadaRen.Translations;

namespace QuadaRen.Base;

internal class FunctionLoaderLogEntry
{
    private readonly string _fileName;
    private readonly int _line;
    private readonly int _column;
    private readonly string _message;
    
    public FunctionLoaderLogEntry(string message)
    {
        _message = message;
    }
    
    public FunctionLoaderLogEntry(string message, string filename)
    {
        _fileName = filename;
        _message = message;
    }
    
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
    /// Picks a format from what was given. No file name gives the bare message. A file with line
    /// and column both 0, as from the two-argument constructor, gives the file-and-message
    /// template. Anything else adds the position, so an error actually reported at 0,0 prints
    /// without one.
    /// </summary>
    public override string ToString()
    {
        if (String.IsNullOrEmpty(_fileName))
        {
            return (_message ?? String.Empty);
        }
        
        if (_line == 0 && _column == 0)
        {
            return Strings.message_LoaderErrorFileNameMessage_S2.GetValue(new { fileName = _fileName, message = _message });
        }
        
        return Strings.message_LoaderErrorFileNamePositionMessage_SIIS.GetValue(new { fileName = _fileName, message = _message, line = _line, column = _column });
    }
}
