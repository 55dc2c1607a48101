/*
 * Chooses whether a checkbox list lays out its items vertically or horizontally; Vertical is the
 * zero member and so the default.
 */
namespace Alvetia.Gaia.Domain.ViewModel.Helpers
{
    public enum CheckBoxListRenderMode
    {
        Vertical,
        Horizontal
    }
}
