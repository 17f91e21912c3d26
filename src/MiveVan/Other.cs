/*
 * Helpers that make independent copies of the frame and mark lists, for example for undo
 * snapshots, and that read the system DPI and a window's display scale.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows;
using MiveVan.Model;

namespace MiveVan
{
    /// <summary>
    /// 列表拷贝与屏幕 DPI
    /// </summary>
    public static class Other
    {
        /// <summary>
        /// 帧列表的独立拷贝
        /// </summary>
        public static List<FrameInfo> CopyList(List<FrameInfo> frames)
        {
            // Makes new FrameInfo objects with the same path, name and index, so later changes to
            // the copies do not reach the originals.
            return frames.Select(x => new FrameInfo(x.Path, x.Name) { Index = x.Index }).ToList();
        }

        /// <summary>
        /// 标记列表的独立拷贝
        /// </summary>
        public static List<InkDrawingModel> CopyList(List<InkDrawingModel> models)
        {
            return models.Select(x => x.Clone()).ToList();
        }

        /// <summary>
        /// 系统 DPI
        /// </summary>
        public static double DpiOfSystem()
        {
            // A Graphics object for a null window handle measures the desktop; at standard scaling
            // DpiX is 96.
            using (var graphics = Graphics.FromHwnd(IntPtr.Zero))
            {
                return graphics.DpiX;
            }
        }

        /// <summary>
        /// 窗口所在屏幕的缩放比例
        /// </summary>
        public static double Scale(this Window window)
        {
            var source = PresentationSource.FromVisual(window);
            // Returns 1 until the window is shown and has a presentation source. Otherwise M11 is
            // the horizontal device scale; at 120 DPI it is 1.25.
            return source?.CompositionTarget == null ? 1 : source.CompositionTarget.TransformToDevice.M11;
        }
    }
}
