/*
 * Swaps UserControl views into a host ContentControl and keeps a back stack of earlier views. Each
 * NavigateTo method resolves its view model from the service provider, builds the view with a
 * reference to this service and passes it to Navigate. Navigate can push the current view before
 * replacing it, and GoBack pops the last pushed view and shows it again. Both raise Navigated with
 * the old and new content. Stacked views are kept as the same instances, so going back restores
 * them as they were instead of rebuilding them.
 */
using QuadaRen.ViewModels;

using Avalonia.Controls;

using Microsoft.Extensions.DependencyInjection;

using System;
using System.Collections.Generic;

namespace QuadaRen.Services
{
    public class NavigationEventArgs(object? oldContent, object? newContent)
    {
        public object? OldContent { get; } = oldContent;
        public object? NewContent { get; } = newContent;
    }

    public class NavigationService : INavigationService
    {
        private readonly ContentControl _host;
        private readonly Stack<UserControl> _navigationStack = new();
        /// <summary>
        /// The provider can be replaced through SetServiceProvider; while it is null, the
        /// NavigateTo methods build their views with a null view model.
        /// </summary>
        private IServiceProvider? _serviceProvider;

        internal event EventHandler<NavigationEventArgs>? Navigated;

        public NavigationService(ContentControl host, IServiceProvider serviceProvider)
        {
            _host = host;
            _serviceProvider = serviceProvider;
        }

        public void SetServiceProvider(IServiceProvider serviceProvider) => _serviceProvider = serviceProvider;

        public void NavigateToHome(bool pushToStack)
        {
            var viewModel = _serviceProvider?.GetRequiredService<HomeViewModel>();
            // HomeView receives its view model through its constructor, while the other views get
            // it as their DataContext.
            var view = new Views.HomeView(this, viewModel);
            Navigate(view, pushToStack);
        }

        public void NavigateToOptions(bool pushToStack)
        {
            var viewModel = _serviceProvider?.GetRequiredService<OptionsViewViewModel>();
            var view = new Views.OptionsView(this) { DataContext = viewModel };
            Navigate(view, pushToStack);
        }

        public void NavigateToAbout(bool pushToStack)
        {
            var viewModel = _serviceProvider?.GetRequiredService<AboutViewModel>();
            var view = new Views.AboutView(this) { DataContext = viewModel };
            Navigate(view, pushToStack);
        }

        public void NavigateToCustomFunctions(bool pushToStack)
        {
            var viewModel = _serviceProvider?.GetRequiredService<CustomFunctionsViewModel>();
            var view = new Views.CustomFunctionsView(this) { DataContext = viewModel };
            Navigate(view, pushToStack);
        }

        public void Navigate(UserControl view, bool pushToStack)
        {
            // Push the current view onto the navigation stack when pushToStack is true
            if(pushToStack &&_host.Content is UserControl currentView)
            {
                _navigationStack.Push(currentView);
            }

            var oldContent = _host.Content;
            _host.Content = view;
            Navigated?.Invoke(this, new NavigationEventArgs(oldContent, view));
        }

        public void GoBack()
        {
            // With an empty stack GoBack does nothing and raises no event.
            if(_navigationStack.Count > 0)
            {
                var oldContent = _host.Content;
                var previousView = _navigationStack.Pop();
                _host.Content = previousView;
                Navigated?.Invoke(this, new NavigationEventArgs(oldContent, previousView));
            }
        }
    }
}
