/*
 * Contract for switching the displayed view and for returning to an earlier one.
 */
using QuadaRen;
using Avalonia.Controls;

namespace QuadaRen.Services
{
    public interface INavigationService
    {
        void Navigate(UserControl view, bool pushToStack);

        void GoBack();
    }
}
