/*
 * Converts data values into pixel positions inside a rectangular plot area and reports whether
 * each point fell inside it. Init_XyPos sets the pixel area and Init_XyData the data range; both
 * feed the linear scale used by Get_X_Position and Get_Y_Position, so they must be called before
 * any point is mapped. Get_XyDot starts a trace, and each later Get_XyLine returns a segment from
 * the last stored position to the new one. The current and previous in-range flags are shared
 * fields, which Chk_X_Line and Chk_Y_Line read after a dot or line call.
 */
using System.IO.Ports;
using System.Windows.Forms;

#region ★★★★★ 変椅草現 ★★★★★
namespace DorreRa
{
    class GraphViewCls
    {
        //XY軸表示範囲 Position 換算用変椅
        decimal XsPos = 0.0M, XePos = 0.0M, XwPos = 0.0M;
        decimal YsPos = 0.0M, YePos = 0.0M, YwPos = 0.0M;
        //XY軸表示範囲 Data 換算用変椅
        decimal XsDat = 0.0M, XeDat = 0.0M, XwDat = 0.0M;
        decimal YsDat = 0.0M, YeDat = 0.0M, YwDat = 0.0M;

        /// <summary>
        /// Last mapped pixel position, kept so the next Get_XyLine can start its segment where the
        /// previous point ended.
        /// </summary>
        decimal XpPos = 0.0M, YpPos = 0.0M;
        /// <summary>
        /// In-range flags of the previous point, copied from the current flags before or after each
        /// new point is mapped.
        /// </summary>
        bool XpOpass, YpOpass;
        /// <summary>
        /// In-range flags of the most recently mapped point, written by the two position methods.
        /// </summary>
        public bool XpNpass, YpNpass;


        #region ■■■■■ 【Function】Init_XyPos ■■■■■
        /// <summary>
        /// The ints become decimals; ys may exceed ye (ys=400, ye=50 gives YwPos=-350), and the
        /// clamping code handles this by swapping its bound tests.
        /// </summary>
        public void Init_XyPos(int xs, int ys, int xe, int ye)
        {
            XsPos = xs;
            XePos = xe;
            XwPos = xe - xs;
            YsPos = ys;
            YePos = ye;
            YwPos = ye - ys;
        }
        #endregion

        #region ■■■■■ 【Function】Init_XyData ■■■■■
        public void Init_XyData(decimal xs, decimal ys, decimal xe, decimal ye)
        {
            XsDat = xs;
            XeDat = xe;
            XwDat = (xe - xs);

            YsDat = ys;
            YeDat = ye;
            YwDat = (ye - ys);
        }
        #endregion

        #region ■■■■■ 【Function】Get_XyData ■■■■■
        public void Get_XyData(out decimal xs, out decimal ys, out decimal xe, out decimal ye)
        {
            xs = XsDat;
            ys = YsDat;
            xe = XeDat;
            ye = YeDat;
        }
        #endregion

        #region ■■■■■ 【Function】Get_XyDot ■■■■■
        /// <summary>
        /// Maps one point and copies its flags into the previous-point flags, so the Chk methods
        /// then describe this single point. Returns true only when the point is inside on both
        /// axes; an outside point still yields a clamped position.
        /// </summary>
        public bool Get_XyDot(decimal xd, decimal yd, out decimal xp, out decimal yp)
        {
            xp = XpPos = Get_X_Position(xd);
            yp = YpPos = Get_Y_Position(yd);

            XpOpass = XpNpass;
            YpOpass = YpNpass;

            if (XpNpass == false || YpNpass == false)
                return false;

            return true;
        }
        #endregion

        #region ■■■■■ 【Function】Get_XyLine ■■■■■
        /// <summary>
        /// The old flags are saved first because mapping overwrites the current ones. The result is
        /// true only when both ends of the segment lie inside on both axes.
        /// </summary>
        public bool Get_XyLine(decimal xd, decimal yd, out decimal xs, out decimal ys, out decimal xe, out decimal ye)
        {
            XpOpass = XpNpass;
            YpOpass = YpNpass;

            xs = XpPos;
            ys = YpPos;
            xe = XpPos = Get_X_Position(xd);
            ye = YpPos = Get_Y_Position(yd);

            if (XpOpass == false || YpOpass == false || XpNpass == false || YpNpass == false)
                return false;

            return true;
        }
        #endregion

        #region ■■■■■ 【Function】Get_AreaPos ■■■■■
        /// <summary>
        /// Returns the area with each start not greater than its end, swapping the ends on any axis
        /// whose pixel width is negative.
        /// </summary>
        public void Get_AreaPos(out decimal xs, out decimal ys, out decimal xe, out decimal ye)
        {
            if (XwPos < 0)
            {
                xs = XePos;
                xe = XsPos;
            }
            else
            {
                xs = XsPos;
                xe = XePos;
            };

            if (YwPos < 0)
            {
                ys = YePos;
                ye = YsPos;
            }
            else
            {
                ys = YsPos;
                ye = YePos;
            };

        }
        #endregion

        #region ■■■■■ 【Function】Get_X_Position ■■■■■
        /// <summary>
        /// Linear map: with data 0..100 on pixels 50..450, 25 maps to 25/100*400+50=150, while 120
        /// maps to 530, is clamped to 450 and leaves XpNpass false.
        /// </summary>
        decimal Get_X_Position(decimal xd)
        {
            // A data width within 1e-10 of zero, as Y has, puts every point at the X start.
            if (-0.0000000001M < XwDat && XwDat < 0.0000000001M) xd = XsPos;
            else xd = ((xd - XsDat) / XwDat * XwPos) + XsPos;
            XpNpass = false;

            // When the axis runs backwards, the inside lies between XePos and XsPos, so both bound
            // tests change direction.
            if (XwPos < 0)
            {
                if (xd > XsPos)
                {
                    // A value past the bound by less than 1e-10 is clamped but still counts as in
                    // range, which absorbs decimal rounding at the edges.
                    if (xd < (XsPos + 0.0000000001M))
                        XpNpass = true;

                    return XsPos;
                };
                if (xd < XePos)
                {
                    if (xd > (XePos - 0.0000000001M))
                        XpNpass = true;

                    return XePos;
                };
            }
            else
            {
                if (xd < XsPos)
                {
                    if (xd > (XsPos - 0.0000000001M))
                        XpNpass = true;

                    return XsPos;
                };
                if (xd > XePos)
                {
                    if (xd < (XePos + 0.0000000001M))
                        XpNpass = true;

                    return XePos;
                };
            }

            XpNpass = true;
            return xd;
        }
        #endregion

        #region ■■■■■ 【Function】Get_Y_Position ■■■■■
        decimal Get_Y_Position(decimal yd)
        {
            // A data width within 1e-10 of zero puts every point at the Y start; a negative one
            // inverts the axis.
            if (-0.0000000001M < YwDat && YwDat < 0.0000000001M) yd = YsPos;
            else yd = ((yd - YsDat) / YwDat * YwPos) + YsPos;
            // Unlike X, Y has no tolerance: any value past a bound is clamped and flagged out of
            // range.
            YpNpass = false;

            if (YwPos < 0)
            {
                if (yd > YsPos)
                    return YsPos;
                if (yd < YePos)
                    return YePos;
            }
            else
            {
                if (yd < YsPos)
                    return YsPos;
                if (yd > YePos)
                    return YePos;
            }

            YpNpass = true;
            return yd;

        }
        #endregion

        #region ■■■■■ 【Function】Chk_X_Line ■■■■■
        /// <summary>
        /// True when at least one end of the last segment, or the single dot, had its X inside the
        /// area.
        /// </summary>
        public bool Chk_X_Line()
        {
            if (XpOpass == false && XpNpass == false)
                return false;
            return true;
        }
        #endregion

        #region ■■■■■ 【Function】Chk_Y_Line ■■■■■
        public bool Chk_Y_Line()
        {
            if (YpOpass == false && YpNpass == false)
                return false;
            return true;
        }
        #endregion

    }
}
#endregion
