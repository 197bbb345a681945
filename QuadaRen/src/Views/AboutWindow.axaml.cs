using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Markup.Xaml;
using QuadaRen.Translations;
using QuadaRen.ViewModels;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuadaRen.Views;

/// <summary>
/// 'About' program window. Represents the in-app modal dialog that displays
/// product (application) information: product name, version, copyright and
/// a clickable link to the product web site.
/// </summary>
public partial class AboutWindow : DialogWindow
{
	/// <summary>
	/// Initializes a new instance of the <see cref="AboutWindow"/> class.
	/// Initializes a new About window which is the in-app dialog that
	/// displays application information.
	/// </summary>
	public AboutWindow()
	{
		// Create the V-M with a callback to close this window.
		var viewModel = new AboutViewModel(close: () => { Close(); });

		// Bind the V-M to this window.
		DataContext = viewModel;

		// Initialize (load) or re-initialize (reload) the visual components.
		InitializeComponent();

		// Put the application name into the translated caption
		Strings.caption_about_name.CachePlaceholderValue("name", Utils.AppTitle);
		// Runs after InitializeComponent so the caption text already bound in the markup is told
		// that its "name" placeholder now has a value.
		Strings.caption_about_name.NotifyPlaceholdersUpdated();
	}

	/// <summary>
	/// Opens the product web site by launching the default web browser.
	/// Triggered by a click on the home page link.
	/// </summary>
	/// <param name="sender">Event source.</param>
	/// <param name="e">Event data.</param>
	private async void HomePage_PointerPressed(object sender, PointerPressedEventArgs e)
	{
		// The handler is async void, so no caller can catch its exceptions; any failure to open
		// the link is swallowed here and the dialog stays open.
		try
		{
			var url = "https://vendor.example/calculator";
			await QuadaRen.App.OpenExternalLinkAsync(url);
		}
		catch
		{
		}
	}

	/// <summary>
	/// The label's DoubleTapped attribute in the markup names this method, so removing or renaming
	/// it breaks that event wiring.
	/// </summary>
	private async void AppNameVersionLabel_DoubleTapped(object sender, TappedEventArgs e)
	{
	}
}
