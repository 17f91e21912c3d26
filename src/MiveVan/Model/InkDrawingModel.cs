/*
 * Holds the marking state of one frame: selection geometry, lasso and polygon points, the polygon
 * drawing layer, and zoom and transform values, together with the frame's index and image paths.
 * Clone makes an independent copy for the undo snapshots, and Clear wipes the marks while keeping
 * the frame's identity.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace MiveVan.Model
{
    /// <summary>
    /// 一帧的标记：选区几何、套索与多边形的点、缩放与平移
    /// </summary>
    public class InkDrawingModel
    {
        #region 帧
        public int Index { get; set; }
        /// <summary>
        /// 源文件路径，决定保存时的文件名
        /// </summary>
        public string ImagePath { get; set; }
        /// <summary>
        /// 首次导入时的帧文件，重置时回到它
        /// </summary>
        public string FirstImagePath { get; set; }
        /// <summary>
        /// 去除结果的编号
        /// </summary>
        public int Number { get; set; }
        /// <summary>
        /// Both default to 1, meaning unscaled.
        /// </summary>
        public double Zoom { get; set; } = 1;
        public double IntiZoom { get; set; } = 1;
        #endregion

        #region 标记
        public Point StartPoint { get; set; }
        public Point EndPoint { get; set; }
        public List<Point> InkPointList { get; set; } = new List<Point>();
        public GeometryGroup InkGeoGroup { get; set; } = new GeometryGroup();
        public GeometryGroup InkRemoveGeomtry { get; set; } = new GeometryGroup();
        public PathGeometry InkPath { get; set; } = new PathGeometry();
        /// <summary>
        /// 多边形绘制中的顶点与虚线图层
        /// </summary>
        public Canvas PolygonCanvas { get; set; } = new Canvas();
        /// <summary>
        /// 从最后一个顶点到鼠标的橡皮筋线
        /// </summary>
        public Path PolygonLine { get; set; } = new Path { Stroke = Brushes.Black, StrokeThickness = 2, StrokeDashArray = new DoubleCollection { 2, 1 } };
        public Transform InkTransform { get; set; } = new MatrixTransform();
        #endregion

        /// <summary>
        /// 深拷贝；界面元素（多边形图层）不共享，新建空的
        /// </summary>
        public InkDrawingModel Clone()
        {
            // The point list and each geometry and transform are copied, so editing the clone
            // leaves the original untouched. PolygonCanvas and PolygonLine keep their fresh
            // defaults, because a WPF element can have only one parent.
            return new InkDrawingModel
            {
                Index = Index,
                ImagePath = ImagePath,
                FirstImagePath = FirstImagePath,
                Number = Number,
                Zoom = Zoom,
                IntiZoom = IntiZoom,
                StartPoint = StartPoint,
                EndPoint = EndPoint,
                InkPointList = new List<Point>(InkPointList),
                InkGeoGroup = InkGeoGroup.Clone(),
                InkRemoveGeomtry = InkRemoveGeomtry.Clone(),
                InkPath = InkPath.Clone(),
                InkTransform = InkTransform.Clone()
            };
        }

        /// <summary>
        /// 清除标记，保留序号、路径、编号与缩放
        /// </summary>
        public void Clear()
        {
            // Index, ImagePath, FirstImagePath, Number, the zoom values and InkTransform are left
            // as they are.
            StartPoint = new Point();
            EndPoint = new Point();
            InkPointList.Clear();
            InkGeoGroup.Children.Clear();
            InkRemoveGeomtry.Children.Clear();
            InkPath.Clear();
            // PolygonLine keeps its last geometry; only the canvas children are removed.
            PolygonCanvas.Children.Clear();
        }
    }
}
