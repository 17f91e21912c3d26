/*
 * Lists every screen's bounds and working area converted from device pixels into WPF units by
 * dividing by a scale factor, and marks the primary screen.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;

namespace MiveVan
{
    /// <summary>
    /// 显示器的范围与工作区（按缩放比例换算为 WPF 单位）
    /// </summary>
    public class Monitor
    {
        public Rect Bounds { get; private set; }
        public Rect WorkingArea { get; private set; }
        public bool IsPrimary { get; private set; }

        public static List<Monitor> AllMonitorsScaled(double scale)
        {
            // Every coordinate is divided by scale; at scale 1.5, a 1920-pixel-wide screen becomes
            // 1280 units.
            return Screen.AllScreens.Select(x => new Monitor
            {
                Bounds = new Rect(x.Bounds.X / scale, x.Bounds.Y / scale, x.Bounds.Width / scale, x.Bounds.Height / scale),
                WorkingArea = new Rect(x.WorkingArea.X / scale, x.WorkingArea.Y / scale, x.WorkingArea.Width / scale, x.WorkingArea.Height / scale),
                IsPrimary = x.Primary
            }).ToList();
        }
    }
}
