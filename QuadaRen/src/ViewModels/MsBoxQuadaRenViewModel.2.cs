/*
 * Message-box view model built on the MsBox.Avalonia standard view model. On Windows it removes
 * the system window decorations. For any icon other than None it builds a theme-specific SVG path,
 * and QuadaRenHasIcon becomes true.
 */
using Avalonia;
using Avalonia.Controls;
using MsBox.Avalonia.Dto;
using MsBox.Avalonia.Enums;
using MsBox.Avalonia.ViewModels;
using System;
using System.Diagnostics.CodeAnalysis;

namespace QuadaRen.ViewModels
{
	internal class MsBoxQuadaRenViewModel : MsBoxStandardViewModel
	{
		public Thickness Padding { get; set; }

		public bool QuadaRenHasIcon
		{
			get
			{
				return !string.IsNullOrEmpty(QuadaRenImagePath);
			}
		}

		[ExcludeFromCodeCoverage]
		internal static bool CustomTitleBarVisible
		{
			get
			{
				return OperatingSystem.IsWindows(); //hack, but need that only in Windows
			}
		}

		public string QuadaRenImagePath { get; } = string.Empty;

		public MsBoxQuadaRenViewModel(MessageBoxStandardParams @params) : base(@params)
		{
			if (CustomTitleBarVisible)
			{
				SystemDecorations = SystemDecorations.None;
			}

			if (@params.Icon != Icon.None)
			{
				var theme = AppOptions.Instance.GetCurrentThemeKind();
				// For example, Icon.Error yields msbox_error_ followed by the theme kind's text
				// and .svg.
				QuadaRenImagePath = $"avares://QuadaRen/Assets/msbox_{@params.Icon.ToString().ToLowerInvariant()}_{theme}.svg";
			}

			Padding = new Thickness(0);
		}
	}
}
