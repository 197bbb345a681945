/*
 * Loads user-defined calculator functions from every *.abcf file in a folder and turns each
 * function that NCalc parses out of a file into a CustomFunctionItem with its parameter list. The
 * folder-level LoadFunctionsAsync resets the shared counters and log, then hands each file to the
 * per-file overload. That overload appends to one shared result list. Read and parse failures are
 * recorded in LoadingLog and ErrorsOccurred instead of being thrown, so one bad file does not stop
 * the rest. The single Instance keeps the log and counts from the latest run so the caller can
 * show them.
 */
using System;
using System.IO;
using System.Collections.Generic;

using System.Collections.ObjectModel;
using System.Threading.Tasks;

using NCalc;
using NCalc.Domain;
using QuadaRen.Functions;
using QuadaRen.Translations;

namespace QuadaRen.Base;

internal class CustomFunctionLoader
{
    /// <summary>
    /// Holds entries from the latest folder load only, because the folder overload clears it first.
    /// It contains both info lines and per-file errors.
    /// </summary>
    public List<FunctionLoaderLogEntry> LoadingLog { get; } = [];

    public static CustomFunctionLoader Instance { get; }

    /// <summary>
    /// Counts files that loaded without error, not every file found; FunctionsLoaded counts
    /// functions across all of those files.
    /// </summary>
    public int TotalFiles { get; private set; }
    public int FunctionsLoaded { get; private set; }
    public int ErrorsOccurred { get; private set; }

    static CustomFunctionLoader()
    {
        Instance = new CustomFunctionLoader();
    }


    private void LogInfo(string message)
    {
        LoadingLog.Add(new FunctionLoaderLogEntry(message));
    }

    private void LogError(string fileName, string errorText)
    {
        LoadingLog.Add(new FunctionLoaderLogEntry(errorText, fileName));
    }
    
    private void LogError(string fileName, string errorText, int line, int column)
    {
        LoadingLog.Add(new FunctionLoaderLogEntry(errorText, fileName, line, column));
    }
    
    /// <summary>
    /// Returns false after logging when the file can't be read or doesn't parse. On success it
    /// appends one item per function to list, which may already hold items from earlier files.
    /// </summary>
    public async Task<bool> LoadFunctionsAsync(string filename, List<FunctionItem> list)
    {
        string expressionText = string.Empty;
            
        try 
        {
            expressionText = await File.ReadAllTextAsync(filename);
        }
        catch(Exception e)
        {
            // Read failures log the full path, while parse failures below log only the file name.
            LogError(filename, e.Message);
            ErrorsOccurred++;         
            return false;
        }

        // Parsing uses the calculator's own expression and advanced options, so custom functions
        // are read by the same rules as typed expressions.
        var expression = new Expression(expressionText, CalcModel.Instance.ExpressionOptions);
        expression.AdvancedOptions = CalcModel.Instance.AdvancedOptions;
        if (expression.HasErrors())
        {
            var fileName = Path.GetFileName(filename);
            // The parser error is unwrapped one level: an inner NCalc or Parlot parse exception
            // carries the more precise message and line/column, and otherwise the outer
            // exception's position is used. Errors that are not parser exceptions are logged
            // without a position.
            if (expression.Error is NCalc.Exceptions.NCalcParserException npe)
            {
                if (npe.InnerException is NCalc.Exceptions.NCalcParserException npe2)
                {
                    LogError(fileName, npe2.Message, npe2.Position.Line, npe2.Position.Column);
                }
                else
                if (npe.InnerException is Parlot.ParseException pe)
                {
                    LogError(fileName, pe.Message, pe.Position.Line, pe.Position.Column);
                }
                else
                {
                    LogError(fileName, npe.Message, npe.Position.Line, npe.Position.Column);
                }
            }
            else
            {
                LogError(fileName, expression.Error!.Message);
            }
            ErrorsOccurred++;
            return false;
        }

        foreach (var item in expression.UserFunctions)
        {
            var func = item.Value;
            var function = new CustomFunctionItem(func.Name, func.Description ?? string.Empty, filename, func.Body);
            // Parameters are counted by kind, so two required parameters and one optional one give
            // 2 and 1. The parameters collection keeps them in declaration order.
            var madatoryParamCount = 0;
            var optionalParamCount = 0;
            var parameters = new ObservableCollection<FunctionParameterItem>();
            foreach (var p in func.Parameters)
            {
                if (p.IsOptional)
                {
                    optionalParamCount++;
                  } 
                else 
                {
                    madatoryParamCount++;
                }
                parameters.Add(new FunctionParameterItem { Name = p.Name, Optional = p.IsOptional, DefaultValue = p.DefaultValue });
            }
            function.MandatoryParamCount = madatoryParamCount;
            function.OptionalParamCount = optionalParamCount;
            function.Parameters = parameters;
            
            list.Add(function);
            FunctionsLoaded++;
        }
        
        return true;
    }

    /// <summary>
    /// When the folder doesn't exist, returns an empty list with the counters reset and the log
    /// left with no entries at all.
    /// </summary>
    public async Task<List<FunctionItem>> LoadFunctionsAsync(string location)
    {
        FunctionsLoaded = 0;
        ErrorsOccurred = 0;
        TotalFiles = 0;
        LoadingLog.Clear();

        var result = new List<FunctionItem> ();
        
        if (!Directory.Exists(location))
        {
            return result;
        }
        
        LogInfo(Strings.message_LoadingCustomFunctionsFrom_S1.GetValue(new { location }));

        // Only the top folder is searched, not its subfolders.
        IEnumerable<string> filenames = Directory.EnumerateFiles(@location, "*.abcf");
        foreach (string filename in filenames)
        {
            if (await LoadFunctionsAsync(filename, result))
            {
                TotalFiles++;
            }
        }
        
        // The summary line is written even when every file failed.
        LogInfo(Strings.caption_option_function_load_stats.GetValue(new { FunctionsLoaded, TotalFiles, ErrorsOccurred }));

        return result;
    }
}
