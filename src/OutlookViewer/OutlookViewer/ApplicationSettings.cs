/*
 * Plain holder for the window's saved left and top position and its size.
 */
namespace OutlookViewer {
    /// <summary>
    /// Settings.config に保存するウィンドウの位置とサイズ
    /// </summary>
    public class ApplicationSettings {
        public int PositionX { get; set; }
        public int PositionY { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }
}
