// Stand-in for MessageBox.Avalonia (MsBox.Avalonia): the view model of a standard message box and its button command.
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Avalonia.Controls;
using CommunityToolkit.Mvvm.ComponentModel;
using MsBox.Avalonia.Dto;
using MsBox.Avalonia.Enums;
using MsBox.Avalonia.ViewModels.Commands;

namespace MsBox.Avalonia.ViewModels
{
    public class MsBoxStandardViewModel : ObservableObject
    {
        public MsBoxStandardViewModel(MessageBoxStandardParams @params)
        {
            ContentTitle = @params.ContentTitle;
            ContentMessage = @params.ContentMessage;
            Icon = @params.Icon;
            // Any ButtonEnum but YesNoCancel gives only OK in this stub; MsBox.Avalonia shows the
            // buttons each value names.
            Buttons = @params.ButtonDefinitions == ButtonEnum.YesNoCancel
                ? [ButtonResult.Yes, ButtonResult.No, ButtonResult.Cancel]
                : [ButtonResult.Ok];
            ButtonClickCommand = new ResultCommand(r => { Result = r; CloseRequested?.Invoke(this, EventArgs.Empty); });
        }

        public string ContentTitle { get; }
        public string ContentMessage { get; }
        public Icon Icon { get; }
        public IReadOnlyList<ButtonResult> Buttons { get; }
        public SystemDecorations SystemDecorations { get; set; } = SystemDecorations.Full;
        public ICommand ButtonClickCommand { get; }

        /// <summary>Cancel until a button is pressed.</summary>
        public ButtonResult Result { get; set; } = ButtonResult.Cancel;

        public event EventHandler? CloseRequested;
    }
}

namespace MsBox.Avalonia.ViewModels.Commands
{
    /// <summary>Runs an action with the ButtonResult given as the command parameter.</summary>
    public sealed class ResultCommand(Action<ButtonResult> action) : ICommand
    {
        public event EventHandler? CanExecuteChanged { add { } remove { } }
        public bool CanExecute(object? parameter) => parameter is ButtonResult;
        public void Execute(object? parameter) => action((ButtonResult)parameter!);
    }
}
