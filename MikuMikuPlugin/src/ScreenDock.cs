/*
 * Nine placements: None, the four corners, and the middles of the four edges.
 */
namespace MikuMikuPlugin {
    public enum ScreenDock {
        None,
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight,
        MiddleLeft,
        MiddleRight,
        TopMiddle,
        BottomMiddle
    }
}
