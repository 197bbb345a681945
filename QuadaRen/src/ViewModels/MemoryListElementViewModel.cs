/*
 * View model for a memory list entry; it has no members.
 */
namespace QuadaRen.ViewModels;

public class MemoryListElementViewModel : ViewModelBase
{
}
