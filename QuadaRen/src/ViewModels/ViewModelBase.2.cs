/*
 * Common base for view models, giving them ObservableObject change notification by inheritance.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace QuadaRen.ViewModels
{
	public partial class ViewModelBase : ObservableObject
	{
		public ViewModelBase() { }
	}
}
