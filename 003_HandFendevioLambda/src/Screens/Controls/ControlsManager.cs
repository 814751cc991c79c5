/*
 * Lazily creates one shared instance that reads the horizontal DPI of the desktop once.
 * AdjustmentWidth scales it against 96, so 144 DPI gives 1.5.
 */
using System.Drawing;

namespace Hand.Fendevio.Lambda.Controls
{
    /// <summary>
    /// 画面の倍率：DPI と、96 DPI に対する幅の倍率。
    /// </summary>
    public class ControlsManager
    {
        static ControlsManager instance;

        ControlsManager()
        {
            using (Graphics g = Graphics.FromHwnd(System.IntPtr.Zero)) { DPI = g.DpiX; }
        }

        public static ControlsManager GetInstance()
        {
            return instance ?? (instance = new ControlsManager());
        }

        public float DPI { get; private set; }

        public float AdjustmentWidth { get { return DPI / 96f; } }
    }
}
