using QuadaRen.Functions;
using QuadaRen.Translations;
using NCalc;
using NCalc.Domain;
using NCalc.Exceptions;
using Parlot;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Tlumach.Avalonia;

namespace QuadaRen;

/// <summary>
/// Loader for custom functions. Inputs filename or directory, outputs a collection of function items.
/// Almost a singleton but there's a place where a new instance could be created. There's a global loader instance.
/// </summary>
internal class CustomFunctionLoader
{
    /// <summary>
    /// Global singleton of function loader.
    /// </summary>
    public static CustomFunctionLoader? Instance { get; }

    /// <summary>
    /// Instance is set once here and has no setter, so it never changes after type initialisation.
    /// </summary>
    static CustomFunctionLoader()
    {
        Instance = new CustomFunctionLoader();
    }

    /// <summary>
    /// Collection of log entries that were logged during the function loading process.
    /// </summary>
    /// <remarks>
    /// I've decided to make loader classes instantiable, so the log is now moved to instance
    /// rather than being static.
    /// </remarks>
    public List<FunctionLoaderLogEntry> LoadingLog { get; } = new();

    /// <summary>
    /// Number of custom function files.
    /// </summary>
    public int TotalFiles { get; private set; } = 0;

    /// <summary>
    /// Number of custom functions loaded.
    /// </summary>
    public int FunctionsLoaded { get; private set; } = 0;

    /// <summary>
    /// Number of errors occurred during function loading.
    /// </summary>
    public int ErrorsOccurred { get; private set; } = 0;

    /// <summary>
    /// Writes an info message to the log.
    /// </summary>
    /// <param name="message">Message.</param>
    private void LogInfo(string message)
    {
        LoadingLog.Add(new FunctionLoaderLogEntry(message));
    }


    /// <summary>
    /// Writes an error message to the log based on what exception was raised by the parser.
    /// </summary>
    /// <param name="fileName">File name where the error occurred.</param>
    /// <param name="e">Exception instance.</param>
    private void LogErrorWithPosition(string fileName, Exception e)
    {
        // Checks run from most to least specific: an inner exception's message and position win
        // over the wrapper's. Moving the catch-all branch up would hide them.
        if (e is NCalcParserException ncalcParserExceptionOuter
            && ncalcParserExceptionOuter.InnerException is NCalcParserException ncalcParserException)
        {
            // This includes all errors that occurred during syntax parsing.
            LogError(fileName, ncalcParserException.Message, ncalcParserException.Position.Line, ncalcParserException.Position.Column);
        }
        else if (e is NCalcParserException ncalcParserExceptionCommented
            && ncalcParserExceptionCommented.InnerException is ParseException parseException)
        {
            LogError(fileName, parseException.Message, parseException.Position.Line, parseException.Position.Column);
        }
        else if (e is NCalcParserException ncalcParserExceptionCatchAll)
        {
            LogError(fileName, e.Message, ncalcParserExceptionCatchAll.Position.Line, ncalcParserExceptionCatchAll.Position.Column);
        }
        else
        {
            // Non-parser exceptions carry no position, so they print in the file-and-message form
            // only.
            LogError(fileName, e.Message);
        }
    }

    /// <summary>
    /// Writes a non-positioned error to log.
    /// </summary>
    /// <param name="fileName">Filename where the error occurred.</param>
    /// <param name="errorText">Error message.</param>
    private void LogError(string fileName, string errorText)
    {
        LoadingLog.Add(new FunctionLoaderLogEntry(errorText, fileName));
    }

    /// <summary>
    /// Writes a positioned (file, line, column) error to log.
    /// </summary>
    /// <param name="fileName">Filename where the error occurred.</param>
    /// <param name="errorText">Error message.</param>
    /// <param name="line">Line number.</param>
    /// <param name="column">Column number.</param>
    private void LogError(string fileName, string errorText, int line, int column)
    {
        LoadingLog.Add(new FunctionLoaderLogEntry(errorText, fileName, line, column));
    }

    /// <summary>
    /// Loads custom functions from provided filename into the defined collection.
    /// </summary>
    /// <param name="filename">File name.</param>
    /// <param name="list">List of function items.</param>
    /// <returns>True if the file was loaded successfully; False when it was not.</returns>
    public async Task<bool> LoadFunctionsAsync(string filename, List<FunctionItem> list)
    {
        CustomFunctionItem functionItem;
        string fileContents = string.Empty;

        try
        {
            // Logged before reading, so the log shows which file was tried even when the read
            // fails.
            LogInfo(Strings.message_LoadingCustomFunctionFile_S1.GetValue(new { Name = Path.GetFileName(filename) }));
            fileContents = await File.ReadAllTextAsync(filename);
        }
        catch (Exception e)
        {
            // A read failure logs the full path; the parse failures below log only the file name.
            LogError(filename, e.Message);
            ErrorsOccurred++;
            return false;
        }

        Expression expression = null;
        try
        {
            // Functions are parsed with the calculator's own options, so they follow the same
            // syntax rules as typed expressions.
            expression = new Expression(fileContents, CalcModel.Instance.ExpressionOptions);
            expression.AdvancedOptions = CalcModel.Instance.AdvancedOptions;
            if (expression.HasErrors())
            {
                string fileNameShort = Path.GetFileName(filename);
                // When HasErrors is true but Error is null, the file still counts as failed, with
                // no log entry.
                if (expression.Error != null)
                {
                    LogErrorWithPosition(fileNameShort, expression.Error);
                }

                ErrorsOccurred++;
                return false;
            }
        }
        catch (Exception e)
        {
            // Exceptions thrown by the constructor or by HasErrors take the same logging path as
            // reported errors.
            string fileNameShort = Path.GetFileName(filename);
            LogErrorWithPosition(fileNameShort, e);
            ErrorsOccurred++;
            return false;
        }

        LogInfo(Strings.message_CustomFunctionsFound_IS.GetValue(new { Count = expression.UserFunctions.Count, FileName = Path.GetFileName(filename) }));
        foreach (var functionEntry in expression.UserFunctions)
        {
            Function function = functionEntry.Value;

            // A null description parses as empty, giving an empty summary and no returns or
            // parameter notes.
            DocComment parsed = DocCommentParser.Parse(function.Description ?? string.Empty);
            functionItem = new CustomFunctionItem(function.Name,
                parsed.Summary,
                provider: filename,
                body: function.Body);

            // count mandatory and optional parameters here
            // we need these values to be able to assess whether a custom function
            // has a proper number of parameters for invocation

            int mandatories = 0;
            int optionals = 0;

            var parameters = new ObservableCollection<FunctionParameterItem>();
            // Return row: the first item (name "result") describes what the function returns.
            if (!string.IsNullOrEmpty(parsed.Returns))
            {
                // The result row goes first and only when a returns note exists. So Parameters can
                // hold one more item than the counts below: 2 parameters plus a returns note give
                // 3 items, while Mandatory plus Optional is 2.
                parameters.Add(new FunctionParameterItem(new UntranslatedUnit(parsed.Returns, FunctionStrings.TranslationManager, FunctionStrings.Configuration))
                {
                    Name = "result",
                });
            }
            foreach (var parameter in function.Parameters)
            {
                if (parameter.IsOptional)
                {
                    optionals++;
                }
                else
                {
                    mandatories++;
                }

                // Notes are matched by exact, case-sensitive name; a parameter without a matching
                // param tag gets empty text.
                string docText = parsed.Params.TryGetValue(parameter.Name, out var doc) ? doc : string.Empty;
                parameters.Add(new FunctionParameterItem(new UntranslatedUnit(docText, FunctionStrings.TranslationManager, FunctionStrings.Configuration))
                {
                    Name = parameter.Name,
                    Optional = parameter.IsOptional,
                    DefaultValue = parameter.DefaultValue ?? default!,
                });
            }

            functionItem.MandatoryParamCount = mandatories;
            functionItem.OptionalParamCount = optionals;
            functionItem.Parameters = parameters;
            list.Add(functionItem);
            // Accumulates across files; only the directory overload resets it.
            FunctionsLoaded++;
        }

        // True even when the file defines no functions.
        return true;
    }

    /// <summary>
    /// Loads functions from the specified location. The location can be a directory or a path to an individual function file.
    /// </summary>
    /// <param name="location">Directory or custom function file path.</param>
    /// <returns>Collection of loaded functions.</returns>
    public async Task<List<FunctionItem>> LoadFunctionsAsync(string location)
    {
        // Counters and log are reset per directory load, so the final stats cover this run only.
        // Calling the single-file overload directly does not reset them.
        FunctionsLoaded = 0;
        ErrorsOccurred = 0;
        TotalFiles = 0;
        LoadingLog.Clear();

        // Create a list to hold the functions to be returned to caller.
        List<FunctionItem> result = new List<FunctionItem>();

        // A missing directory is logged as info, not as an error, and yields an empty list with
        // all counters at zero.
        if (!Directory.Exists(location))
        {
            LogInfo(Strings.message_FunctionDirectoryMissing_S1.GetValue(new { Name = location }));
            return result;
        }

        LogInfo(Strings.message_LoadingCustomFunctionsFrom_S1.GetValue(new { Name = location }));
        // Only *.abcf files directly in this directory are taken. The list is materialised so its
        // count can be logged first, and the file system decides the order.
        var dirEnum = Directory.EnumerateFiles(location, "*.abcf").ToList();
        LogInfo(Strings.message_CustomFunctionFilesFound_I1.GetValue(new { Count = dirEnum.Count }));
        foreach (string item in dirEnum)
        {
            // Files load one after another, so each file's log entries stay together.
            if (await LoadFunctionsAsync(item, result))
            {
                // Counts only files that loaded: 5 found with 2 failing gives TotalFiles 3 and
                // ErrorsOccurred 2.
                TotalFiles++;
            }
        }

        LogInfo(Strings.caption_option_function_load_stats.GetValue(new { Loaded = FunctionsLoaded, Files = TotalFiles, Errors = ErrorsOccurred }));

        return result;
    }
}
