/*
 * Custom-draws the sort arrow in UltraGrid column headers as a two-tone outlined triangle.
 * Infragistics calls GetPhasesToFilter for each UI element. Only sort indicator elements opt in,
 * and only for the after-draw phase, so DrawElement draws on top of the grid's own indicator.
 * DrawElement reads the column's sort direction and the approximate DPI, then takes two point
 * lists from fixed per-DPI tables. It shifts them so that a nominal 8 by 8 box, scaled by the main
 * window factor, is centred in the element's rectangle. Last, it strokes the shadow list in a dark
 * system colour and the highlight list in a light one.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Drawing;
using System.Windows.Forms;

namespace Hand.Fendevio.VelsaLia
{
    /// <summary>
    /// Keeps no per-instance state beyond two constants, so what it draws depends only on the
    /// element passed in and on the two utility calls it makes.
    /// </summary>
    public class DrawFilterUltraGrid : IUIElementDrawFilter
    {
        #region Consts
        /// <summary>
        /// Nominal width of the arrow box in unscaled pixels. It is multiplied by the main window
        /// scale only to centre the arrow. The point tables are sized by DPI instead.
        /// </summary>
        const int SORTING_WIDTH = 8;
        /// <summary>
        /// Nominal height, used the same way for vertical centring.
        /// </summary>
        const int SORTING_HEIGHT = 8;
        #endregion

        #region IUIElementDrawFilter メンバ

        /// <summary>
        /// 描画処理
        /// </summary>
        /// <param name="drawPhase"></param>
        /// <param name="drawParams"></param>
        /// <returns></returns>
        public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
        {
            // Only the after-draw phase does any work; any other phase returns true without
            // drawing. GetPhasesToFilter requests this phase only for SortIndicatorUIElement,
            // which is why the hard cast below holds. Asking for this phase on any other element
            // type would make the cast throw InvalidCastException.
            if (drawPhase == DrawPhase.AfterDrawElement) // 描画の後に行う
            {
                SortIndicatorUIElement sortindicatorelement = (SortIndicatorUIElement)drawParams.Element;
                // Walks the element's context to find the owning column header. The as-cast yields
                // null instead of throwing when no header is found.
                Infragistics.Win.UltraWinGrid.ColumnHeader columnHeader = sortindicatorelement.GetContext(typeof(Infragistics.Win.UltraWinGrid.ColumnHeader)) as Infragistics.Win.UltraWinGrid.ColumnHeader;

                // With no header or no column there is no sort state to read, so nothing is drawn
                // and false is returned.
                if (columnHeader == null || columnHeader.Column == null)
                {
                    return false;
                }
                // Any SortIndicator value other than Ascending selects the descending tables,
                // including a column that is not sorted at all.
                bool isAscending = columnHeader.Column.SortIndicator == SortIndicator.Ascending ? true : false;
                // Selects which fixed table is used. The values 120, 144 and 192 have their own
                // shapes, and every other value falls back to the default, smallest shape.
                int dpi = ResourceUtility.GetApproximateDPI();

                //ShadowとHighLightの描画位置を計算
                Point[] shadow = GetShadowPoints(isAscending, dpi);
                // Both table methods build a new array on each call, so the in-place offsetting
                // below never alters a shape used by a later call.
                Point[] highLight = GetHighLightPoints(isAscending, dpi);               

                // 描画オフセットを算出
                float scaleFactor = CommonUtility.MainWindowScale();
                // Centres the scaled box horizontally. Example: with Rect.Left 100, Width 20 and
                // scale 1.0, the result is 100 + (20 - 8) / 2 = 106. With scale 1.5 the box is 12
                // wide, so xOffset is 104. Integer division drops an odd pixel, so width 19 at
                // scale 1.0 also gives a half-gap of 5.
                int xOffset = sortindicatorelement.Rect.Left + (sortindicatorelement.Rect.Width - (int)(SORTING_WIDTH * scaleFactor)) / 2;
                // Same centring vertically. A rectangle shorter than the scaled box gives a
                // negative half-gap, which places the arrow partly above Rect.Top; for example,
                // height 6 with box 8 gives Top - 1.
                int yOffset = sortindicatorelement.Rect.Top + (sortindicatorelement.Rect.Height - (int)(SORTING_HEIGHT * scaleFactor)) / 2;

                // 描画位置を補正
                for (int i = 0; i < shadow.Length; ++i)
                {
                    // Point is a struct, so it must be changed through the array index; a foreach
                    // loop variable would be a copy and leave the array untouched.
                    shadow[i].X += xOffset;
                    shadow[i].Y += yOffset;
                }
                for (int i = 0; i < highLight.Length; ++i)
                {
                    highLight[i].X += xOffset;
                    highLight[i].Y += yOffset;
                }

                Pen pen;
                // shadow描画
                pen = drawParams.GetPen(Infragistics.Win.DrawCache.PenType.StrokePen, SystemColors.ControlDark);
                drawParams.Graphics.DrawPolygon(pen, shadow);
                // highLight描画
                pen = drawParams.GetPen(Infragistics.Win.DrawCache.PenType.StrokePen, SystemColors.ControlLightLight);
                // The highlight tables trace the edges opposite the shadow tables. As a result the
                // arrow shows dark on its upper or left sides and light on its lower or right
                // sides.
                drawParams.Graphics.DrawPolygon(pen, highLight);
                
            }
            // Reached for every non-after-draw phase and after drawing in the after-draw phase.
            // Only a missing header or column returns false.
            return true;
        }
        #endregion

        #region GetPhasesToFilter
        /// <summary>
        /// フィルターを使用するパーツを判別
        /// </summary>
        /// <param name="drawParams"></param>
        /// <returns></returns>
        public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
        {
            // Opts only sort indicator elements into the filter, and only for the after-draw
            // phase; this is what makes the cast in DrawElement valid.
            if (drawParams.Element is SortIndicatorUIElement)
            {
                return DrawPhase.AfterDrawElement;
            }
            // All other elements get None, so the grid draws them without calling DrawElement.
            return DrawPhase.None;
        }
        #endregion

        #region 座標計算

        /// <summary>
        /// 影の部分の座標を計算
        /// </summary>
        /// <param name="isAscending_"></param>
        /// <param name="dpi_"></param>
        /// <returns></returns>
        private Point[] GetShadowPoints(bool isAscending_, int dpi_)
        {
            // Ascending shadows trace the left slope from the bottom-left corner up to the apex,
            // rising two pixels for each column. In the default table that runs from (0,5) up to
            // (3,0).
            if (isAscending_)
            {
                switch (dpi_)
                {
                    // Together with its matching highlight table, the 120 table spans x 0 to 9.
                    // The 144 pair spans 0 to 11, the 192 pair spans 0 to 15, and the default pair
                    // spans 0 to 7.
                    case 120:
                        return new Point[]{
			                new Point(0,7),
			                new Point(1,7),
			                new Point(1,5),
			                new Point(2,5),
			                new Point(2,3),
			                new Point(3,3),
			                new Point(3,1),
			                new Point(4,1),
			                new Point(4,0),
			                new Point(4,1)};
                    case 144:
                        return new Point[] {
			                new Point(0,9),
			                new Point(1,9),
			                new Point(1,7),
			                new Point(2,7),
			                new Point(2,5),
			                new Point(3,5),
			                new Point(3,3),
			                new Point(4,3),
			                new Point(4,1),
			                new Point(5,1),
			                new Point(5,0),
			                new Point(5,1)};
                   case 192:
                        return new Point[] {
			                new Point(0,13),
			                new Point(1,13),
			                new Point(1,11),
			                new Point(2,11),
			                new Point(2,9),
			                new Point(3,9),
			                new Point(3,7),
			                new Point(4,7),
			                new Point(4,5),
			                new Point(5,5),
			                new Point(5,3),
			                new Point(6,3),
			                new Point(6,1),
			                new Point(7,1),
			                new Point(7,0),
			                new Point(7,1) };
                    // Any DPI value not listed uses these tables, including values that fall
                    // between the listed ones.
                    default:
                        return new Point[] {
			                new Point(0,5),
			                new Point(1,5),
			                new Point(1,3),
			                new Point(2,3),
			                new Point(2,1),
			                new Point(3,1),
			                new Point(3,0),
			                new Point(3,1) };
                }
            }
            else
            {
                // Descending shadows start at the right end of the top edge and run left to (0,0).
                // They then step down the left slope to the bottom apex; the default table goes
                // from (7,0) to (3,6).
                switch (dpi_)
                {
                    case 120:
				        return new Point[]{
			                new Point(9,0),
			                new Point(0,0),
			                new Point(0,1),
			                new Point(1,1),
			                new Point(1,3),
			                new Point(2,3),
			                new Point(2,5),
			                new Point(3,5),
			                new Point(3,7),
			                new Point(4,7),
			                new Point(4,8),
			                new Point(4,7)};
                    case 144:
                        return new Point[]{
			                new Point(11,0),
			                new Point(0,0),
			                new Point(0,1),
			                new Point(1,1),
			                new Point(1,3),
			                new Point(2,3),
			                new Point(2,5),
			                new Point(3,5),
			                new Point(3,7),
			                new Point(4,7),
			                new Point(4,9),
			                new Point(5,9),
			                new Point(5,10),
			                new Point(5,9)};
                    case 192:
                        return new Point[]{
			                new Point(15,0),
			                new Point(0,0),
			                new Point(0,1),
			                new Point(1,1),
			                new Point(1,3),
			                new Point(2,3),
			                new Point(2,5),
			                new Point(3,5),
			                new Point(3,7),
			                new Point(4,7),
			                new Point(4,9),
			                new Point(5,9),
			                new Point(5,11),
			                new Point(6,11),
			                new Point(6,13),
			                new Point(7,13),
			                new Point(7,14),
			                new Point(7,13) };
                    default:
                        return new Point[]{
			                new Point(7,0),
			                new Point(0,0),
			                new Point(0,1),
			                new Point(1,1),
			                new Point(1,3),
			                new Point(2,3),
			                new Point(2,5),
			                new Point(3,5),
			                new Point(3,6),
			                new Point(3,5)};
                }
            }
        }

        /// <summary>
        /// ハイライトの部分の座標を計算
        /// </summary>
        /// <param name="isAscending_"></param>
        /// <param name="dpi_"></param>
        /// <returns></returns>
        private Point[] GetHighLightPoints(bool isAscending_, int dpi_)
        {
            // Ascending highlights run along the bottom edge from left to right, then climb the
            // right slope to the column just beside the shadow's apex. The default table goes from
            // (0,6) to (7,6), then up to (4,0).
            if (isAscending_)
            {
                switch (dpi_)
                {
                    case 120:
                        return new Point[]{
			                new Point(0,8),
			                new Point(9,8),
			                new Point(9,7),
			                new Point(8,7),
			                new Point(8,5),
			                new Point(7,5),
			                new Point(7,3),
			                new Point(6,3),
			                new Point(6,1),
			                new Point(5,1),
			                new Point(5,0),
			                new Point(5,1)};
                    case 144:
                        return new Point[] {
			                new Point(0,10),
			                new Point(11,10),
			                new Point(11,9),
			                new Point(10,9),
			                new Point(10,7),
			                new Point(9,7),
			                new Point(9,5),
			                new Point(8,5),
			                new Point(8,3),
			                new Point(7,3),
			                new Point(7,1),
			                new Point(6,1),
			                new Point(6,0),
			                new Point(6,1)};
                   case 192:
                        return new Point[] {
			                new Point(0,14),
			                new Point(15,14),
			                new Point(15,13),
			                new Point(14,13),
			                new Point(14,11),
			                new Point(13,11),
			                new Point(13,9),
			                new Point(12,9),
			                new Point(12,7),
			                new Point(11,7),
			                new Point(11,5),
			                new Point(10,5),
			                new Point(10,3),
			                new Point(9,3),
			                new Point(9,1),
			                new Point(8,1),
			                new Point(8,0),
			                new Point(8,1) };
                    // Default table, matching the 8-pixel span of the default shadow table.
                    default:
                        return new Point[] {
			                new Point(0,6),
			                new Point(7,6),
			                new Point(7,5),
			                new Point(6,5),
			                new Point(6,3),
			                new Point(5,3),
			                new Point(5,1),
			                new Point(4,1),
			                new Point(4,0),
			                new Point(4,1) };
                }
            }
            else
            {
                // Descending highlights cover only the right slope, from the bottom apex up to the
                // top-right corner; in the default table that is (4,6) to (7,1). The top edge
                // belongs to the shadow.
                switch (dpi_)
                {
                    case 120:
				        return new Point[]{
			                new Point(5,8),
			                new Point(5,7),
			                new Point(6,7),
			                new Point(6,5),
			                new Point(7,5),
			                new Point(7,3),
			                new Point(8,3),
			                new Point(8,1),
			                new Point(9,1),
			                new Point(8,1)};
                    case 144:
                        return new Point[]{
			                new Point(6,10),
			                new Point(6,9),
			                new Point(7,9),
			                new Point(7,7),
			                new Point(8,7),
			                new Point(8,5),
			                new Point(9,5),
			                new Point(9,3),
			                new Point(10,3),
			                new Point(10,1),
			                new Point(11,1),
			                new Point(10,1)};
                    case 192:
                        return new Point[]{
			                new Point(8,14),
			                new Point(8,13),
			                new Point(9,13),
			                new Point(9,11),
			                new Point(10,11),
			                new Point(10,9),
			                new Point(11,9),
			                new Point(11,7),
			                new Point(12,7),
			                new Point(12,5),
			                new Point(13,5),
			                new Point(13,3),
			                new Point(14,3),
			                new Point(14,1),
			                new Point(15,1),
			                new Point(14,1)};
                    default:
                        return new Point[]{
			                new Point(4,6),
			                new Point(4,5),
			                new Point(5,5),
			                new Point(5,3),
			                new Point(6,3),
			                new Point(6,1),
			                new Point(7,1),
			                new Point(6,1)};
                }
            }
        }
        #endregion
    }
}
