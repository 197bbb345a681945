/*
 * Swaps views in one host ContentControl and keeps a back stack of earlier views. Each NavigateTo
 * method resolves its view model from the service provider, builds the view and calls Navigate.
 * Navigate and GoBack both raise Navigated with the old and new content. There is no forward
 * stack: GoBack discards the view it leaves.
 */
using System;
using System.Collections.Generic;
using Avalonia.Controls;
using Microsoft.Extensions.DependencyInjection;
using QuadaRen.ViewModels;

namespace QuadaRen.Services;

public class NavigationEventArgs(object? oldContent, object? newContent)
    : EventArgs
{
    public object? OldContent { get; } = oldContent;
    public object? NewContent { get; } = newContent;
}

public class NavigationService(ContentControl host, IServiceProvider serviceProvider)
    : INavigationService
{
    /// <summary>
    /// Only UserControl views are pushed; null or other host content is not kept.
    /// </summary>
    private readonly Stack<UserControl> _navigationStack = new();
    private readonly ContentControl _host = host;
    /// <summary>
    /// SetServiceProvider can replace this, so later navigations use the new provider.
    /// </summary>
    private IServiceProvider _serviceProvider = serviceProvider;

    internal event EventHandler<NavigationEventArgs>? Navigated;

    public void SetServiceProvider(IServiceProvider serviceProvider)
    {
        _serviceProvider = serviceProvider;
    }

    public void NavigateToHome(bool pushToStack)
    {
        // GetRequiredService throws if HomeViewModel isn't registered; a null provider gives a
        // null context instead.
        var context = _serviceProvider?.GetRequiredService<HomeViewModel>();
        var view = new Views.HomeView(this, context);
        Navigate(view, pushToStack);
    }

    public void NavigateToOptions(bool pushToStack)
    {
        var context = _serviceProvider?.GetRequiredService<OptionsViewViewModel>();
        var view = new Views.OptionsView(this) { DataContext = context };
        Navigate(view, pushToStack);
    }

    public void NavigateToCustomFunctions(bool pushToStack)
    {
        var context = _serviceProvider?.GetRequiredService<CustomFunctionsViewModel>();
        var view = new CustomFunctionsView(this) { DataContext = context };
        Navigate(view, pushToStack);
    }

    /// <summary>
    /// With pushToStack false, the current view is dropped, so GoBack returns to whatever was
    /// pushed before it.
    /// </summary>
    public void Navigate(UserControl view, bool pushToStack)
    {
        if (pushToStack)
        {
            var current = _host.Content as UserControl;
            if (current != null)
            {
                _navigationStack.Push(current);
            }
        }

        var previousContent = _host.Content;
        var newContent = view;

        _host.Content = view;

        Navigated?.Invoke(this, new NavigationEventArgs(previousContent, newContent));
    }

    /// <summary>
    /// Does nothing, and raises no event, when the stack is empty.
    /// </summary>
    public void GoBack()
    {
        if (_navigationStack.Count > 0)
        {
            var previousContent = _host.Content;
            var view = _navigationStack.Pop();
            _host.Content = view;

            Navigated?.Invoke(this, new NavigationEventArgs(previousContent, view));
        }
    }
}
