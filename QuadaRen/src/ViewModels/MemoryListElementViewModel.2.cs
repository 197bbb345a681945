/*
 * Declares a public parameterless constructor for the memory list element view model.
 */
namespace QuadaRen.ViewModels
{
	public partial class MemoryListElementViewModel : ViewModelBase
	{
		public MemoryListElementViewModel() { }
	}
}
