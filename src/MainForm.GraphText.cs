/*
 * Draws text labels onto s_GraphBVcont in one of eighteen preset colours. GraphColor turns a
 * colour index into a stock brush. GraphStringSet draws the message horizontally, in vertical
 * layout, or turned by 90, 180 or 270 degrees. For turned text it first renders onto a bitmap
 * whose size comes from measuring on a throwaway 1x1 graphics, then places that bitmap with
 * DrawImage at three corner points, rotating it about its top-left corner at (xp, yp).
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DorreRa
{
    public partial class MainForm : Form
    {
        #region ■■■■■ Source Screening ■■■■■
        // Graph Color Setting
        private Brush GraphColor(int color)
        {
            // Indices outside 0..17 fall back to black, the same brush as index 0.
            switch (color) {
            case 0: return Brushes.Black; 
            case 1: return Brushes.Blue;
            case 2: return Brushes.Red;
            case 3: return Brushes.Magenta;
            case 4: return Brushes.Green;
            case 5: return Brushes.Cyan;
            case 6: return Brushes.Yellow;
            case 7: return Brushes.White;
            case 8: return Brushes.Orange;
            case 9: return Brushes.Gray;
            case 10: return Brushes.LightGray;
            case 11: return Brushes.DeepPink;
            case 12: return Brushes.Brown;
            case 13: return Brushes.Purple;
            case 14: return Brushes.DarkGreen;
            case 15: return Brushes.DarkSlateGray;
            case 16: return Brushes.Crimson;
            case 17: return Brushes.RoyalBlue;
            default: return Brushes.Black;
            }
        }

        // Graph Character strings Setting
        // (angle : 0=horizontal,1=vertical,2=90°,3=180°,4=270°)
        private void GraphStringSet(int xp, int yp, int color, int angle, int size, string msg)
        {
            float x = xp, y = yp;
            double a;

            // This Font constructor takes size in points, and the font is disposed on every return
            // path.
            Font fontStyle = new Font("ＭＳ ゴシック", size);
            switch (angle)
            {
            // The vertical direction flag stacks the characters top to bottom without rotating the
            // bitmap.
            case 1:
                StringFormat strFormat1 = new StringFormat();
                strFormat1.FormatFlags = StringFormatFlags.DirectionVertical;

                s_GraphBVcont.DrawString(msg, fontStyle, GraphColor(color), x, y, strFormat1);
                strFormat1.Dispose();
                fontStyle.Dispose();

                return;

            case 2:
                a = 90;
                break;

            case 3:
                a = 180;
                break;

            case 4:
                a = 270;
                break;

            // Angle 0 and any value not listed draw plain horizontal text at (xp, yp).
            default:
                s_GraphBVcont.DrawString(msg, fontStyle, GraphColor(color), xp, yp);
                fontStyle.Dispose();

                return;
            }

            #region
            //文字サイズ算出のため
            using (Bitmap dummy = new Bitmap(1, 1))
            {
                // The 1x1 bitmap only supplies a Graphics for measuring the message before the
                // real bitmap exists.
                using (Graphics dummyg = Graphics.FromImage(dummy))
                {
                    SizeF s = dummyg.MeasureString(msg, fontStyle);
                    // At least one pixel wide, so an empty label still makes a bitmap.
                    int sw = Math.Max(1, (int)s.Width);
                    // The height comes from the font's line spacing rather than from the measured
                    // box.
                    int sh = (int)fontStyle.GetHeight(dummyg);

                    //文字ごとの大きさ
                    Bitmap bmp = new Bitmap(sw, sh);
                    Graphics g = Graphics.FromImage(bmp);
                    g.DrawString(msg, fontStyle, GraphColor(color), 0, 0);

                    //radian
                    a /= (180 / Math.PI);

                    float i = x, j = y;
                    // The three points are where the bitmap's top-left, top-right and bottom-left
                    // corners land. At 90 degrees with bitmap width W and height H, they are
                    // (x,y), (x,y+W) and (x-H,y), so the text runs downward. At 180 degrees they
                    // are (x,y), (x-W,y) and (x,y-H), so the text is upside down.
                    float k = (float)(x + bmp.Width * Math.Cos(a));
                    float l = (float)(y + bmp.Width * Math.Sin(a));

                    float m = (float)(x - bmp.Height * Math.Sin(a));
                    float n = (float)(y + bmp.Height * Math.Cos(a));

                    PointF[] destinationPoints ={
                                                new PointF(i,j),
                                                new PointF(k,l),
                                                new PointF(m,n),
                                            };

                    //コントロールに描画する
                    s_GraphBVcont.DrawImage(bmp, destinationPoints);
                    fontStyle.Dispose();

                    dummyg.Dispose();
                    bmp.Dispose();
                    g.Dispose();
                };
            };
            #endregion

        }
        #endregion
    }
}
