/*
 * Contract for showing, hiding and querying the visibility of an on-screen keyboard.
 */
namespace QuadaRen.Models;

public interface ISoftKeyboardService
{
    void Show();
    void Hide();
    bool IsVisible();
}
