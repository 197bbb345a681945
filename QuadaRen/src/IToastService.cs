namespace QuadaRen;

/// <summary>
/// Shows a short, self-closing notice (HomeView implements it; App.ToastService points at it).
/// </summary>
public interface IToastService
{
    void DisplayToast(string message);
}
