using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.CompilerServices;

namespace Xprite
{
    public partial class MainClass : IDisposable
    {
        private void bltHandle()
        {
            object assetList = NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null);
            object[] assetArgs = new object[] { nowEdit };
            bool[] copyBack = new bool[] { true };
            object assetResult = NewLateBinding.LateGet(assetList, null, "getAssetID", assetArgs, null, null, copyBack);
            if (copyBack[0])
            {
                this.nowEdit = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(assetArgs[0]), typeof(int));
            }
            int nowAsset = Conversions.ToInteger(assetResult);
            checked
            {
                PauseClass pause = (PauseClass)pauses[nowFrame];
                object[] sizeArgs = new object[] { RuntimeHelpers.GetObjectValue(g.get_texHeight(nowAsset)), RuntimeHelpers.GetObjectValue(g.get_texWidth(nowAsset)) };
                int radius = Conversions.ToInteger(Operators.DivideObject(Operators.MultiplyObject(NewLateBinding.LateGet(null, typeof(Math), "Max", sizeArgs, null, null, null), pause.get_xScale(nowEdit) + pause.get_yScale(nowEdit)), 20));
                int layer;
                float x1;
                float y1;
                float x2;
                float y2;
                int circleSize;
                int boxWidth;
                int boxHeight;
                byte alpha;
                byte red;
                byte green;
                byte blue;
                if (hoverMode == CATCH_ROTATE | catchMode == CATCH_ROTATE)
                {
                    if (radius >= 40)
                    {
                        layer = 0;
                        x1 = (float)pause.get_X(nowEdit);
                        y1 = (float)pause.get_Y(nowEdit);
                        alpha = (byte)Math.Round(255 * handleAlpha / 100.0);
                        red = byte.MaxValue; green = byte.MaxValue; blue = 0;
                        g.bltCircle(ref layer, ref x1, ref y1, ref radius, ref alpha, ref red, ref green, ref blue);
                        pause.set_Y(nowEdit, y1);
                        pause.set_X(nowEdit, x1);
                        layer = 0;
                        x1 = (float)(pause.get_X(nowEdit) + radius * 0.5 + Math.Cos(pause.get_Angle(nowEdit) * PI / 180.0) * radius * 0.5 - 4.0);
                        y1 = (float)(pause.get_Y(nowEdit) + radius * 0.5 + Math.Sin(pause.get_Angle(nowEdit) * PI / 180.0) * radius * 0.5 - 4.0);
                        boxWidth = 8; boxHeight = 8;
                        alpha = (byte)Math.Round(255 * handleAlpha / 100.0);
                        red = byte.MaxValue; green = byte.MaxValue; blue = 0;
                        g.bltBox(ref layer, ref x1, ref y1, ref boxWidth, ref boxHeight, ref alpha, ref red, ref green, ref blue);
                    }
                    else
                    {
                        layer = 0;
                        x1 = (float)(pause.get_X(nowEdit) - (40 - radius) * 0.5);
                        y1 = (float)(pause.get_Y(nowEdit) - (40 - radius) * 0.5);
                        circleSize = 40;
                        alpha = (byte)Math.Round(255 * handleAlpha / 100.0);
                        red = byte.MaxValue; green = byte.MaxValue; blue = 0;
                        g.bltCircle(ref layer, ref x1, ref y1, ref circleSize, ref alpha, ref red, ref green, ref blue);
                        layer = 0;
                        x1 = (float)(pause.get_X(nowEdit) - (40 - radius) * 0.5 + 20.0 + Math.Cos(pause.get_Angle(nowEdit) * PI / 180.0) * 20.0 - 4.0);
                        y1 = (float)(pause.get_Y(nowEdit) - (40 - radius) * 0.5 + 20.0 + Math.Sin(pause.get_Angle(nowEdit) * PI / 180.0) * 20.0 - 4.0);
                        boxWidth = 8; boxHeight = 8;
                        alpha = (byte)Math.Round(255 * handleAlpha / 100.0);
                        red = byte.MaxValue; green = byte.MaxValue; blue = 0;
                        g.bltBox(ref layer, ref x1, ref y1, ref boxWidth, ref boxHeight, ref alpha, ref red, ref green, ref blue);
                    }
                }
                else if (radius >= 40)
                {
                    layer = 0;
                    x1 = (float)pause.get_X(nowEdit);
                    y1 = (float)pause.get_Y(nowEdit);
                    alpha = (byte)Math.Round(128 * handleAlpha / 100.0);
                    red = 0; green = byte.MaxValue; blue = 0;
                    g.bltCircle(ref layer, ref x1, ref y1, ref radius, ref alpha, ref red, ref green, ref blue);
                    pause.set_Y(nowEdit, y1);
                    pause.set_X(nowEdit, x1);
                    layer = 0;
                    x1 = (float)(pause.get_X(nowEdit) + radius * 0.5 + Math.Cos(pause.get_Angle(nowEdit) * PI / 180.0) * radius * 0.5 - 4.0);
                    y1 = (float)(pause.get_Y(nowEdit) + radius * 0.5 + Math.Sin(pause.get_Angle(nowEdit) * PI / 180.0) * radius * 0.5 - 4.0);
                    boxWidth = 8; boxHeight = 8;
                    alpha = (byte)Math.Round(255 * handleAlpha / 100.0);
                    red = 0; green = byte.MaxValue; blue = 0;
                    g.bltBox(ref layer, ref x1, ref y1, ref boxWidth, ref boxHeight, ref alpha, ref red, ref green, ref blue);
                }
                else
                {
                    layer = 0;
                    x1 = (float)(pause.get_X(nowEdit) - (40 - radius) * 0.5);
                    y1 = (float)(pause.get_Y(nowEdit) - (40 - radius) * 0.5);
                    circleSize = 40;
                    alpha = (byte)Math.Round(128 * handleAlpha / 100.0);
                    red = 0; green = byte.MaxValue; blue = 0;
                    g.bltCircle(ref layer, ref x1, ref y1, ref circleSize, ref alpha, ref red, ref green, ref blue);
                    layer = 0;
                    x1 = (float)(pause.get_X(nowEdit) - (40 - radius) * 0.5 + 20.0 + Math.Cos(pause.get_Angle(nowEdit) * PI / 180.0) * 20.0 - 4.0);
                    y1 = (float)(pause.get_Y(nowEdit) - (40 - radius) * 0.5 + 20.0 + Math.Sin(pause.get_Angle(nowEdit) * PI / 180.0) * 20.0 - 4.0);
                    boxWidth = 8; boxHeight = 8;
                    alpha = (byte)Math.Round(255 * handleAlpha / 100.0);
                    red = 0; green = byte.MaxValue; blue = 0;
                    g.bltBox(ref layer, ref x1, ref y1, ref boxWidth, ref boxHeight, ref alpha, ref red, ref green, ref blue);
                }
                layer = 0;
                x1 = (float)(pause.get_X(nowEdit) + radius * 0.5 - 16.0);
                y1 = (float)(pause.get_Y(nowEdit) + radius * 0.5);
                x2 = (float)(pause.get_X(nowEdit) + radius * 0.5 + 16.0);
                y2 = (float)(pause.get_Y(nowEdit) + radius * 0.5);
                alpha = (byte)Math.Round(255 * handleAlpha / 100.0);
                red = byte.MaxValue; green = 0; blue = 0;
                g.bltLineB(ref layer, ref x1, ref y1, ref x2, ref y2, ref alpha, ref red, ref green, ref blue);
                layer = 0;
                x1 = (float)(pause.get_X(nowEdit) + radius * 0.5 + 16.0);
                y1 = (float)(pause.get_Y(nowEdit) + radius * 0.5);
                x2 = (float)(pause.get_X(nowEdit) + radius * 0.5 + 12.0);
                y2 = (float)(pause.get_Y(nowEdit) + radius * 0.5 - 4.0);
                alpha = (byte)Math.Round(255 * handleAlpha / 100.0);
                red = byte.MaxValue; green = 0; blue = 0;
                g.bltLineB(ref layer, ref x1, ref y1, ref x2, ref y2, ref alpha, ref red, ref green, ref blue);
                layer = 0;
                x1 = (float)(pause.get_X(nowEdit) + radius * 0.5 + 16.0);
                y1 = (float)(pause.get_Y(nowEdit) + radius * 0.5);
                x2 = (float)(pause.get_X(nowEdit) + radius * 0.5 + 12.0);
                y2 = (float)(pause.get_Y(nowEdit) + radius * 0.5 + 4.0);
                alpha = (byte)Math.Round(255 * handleAlpha / 100.0);
                red = byte.MaxValue; green = 0; blue = 0;
                g.bltLineB(ref layer, ref x1, ref y1, ref x2, ref y2, ref alpha, ref red, ref green, ref blue);
                layer = 0;
                x1 = (float)(pause.get_X(nowEdit) + radius * 0.5);
                y1 = (float)(pause.get_Y(nowEdit) + radius * 0.5 + 16.0);
                x2 = (float)(pause.get_X(nowEdit) + radius * 0.5);
                y2 = (float)(pause.get_Y(nowEdit) + radius * 0.5 - 16.0);
                alpha = (byte)Math.Round(255 * handleAlpha / 100.0);
                red = 0; green = 0; blue = byte.MaxValue;
                g.bltLineB(ref layer, ref x1, ref y1, ref x2, ref y2, ref alpha, ref red, ref green, ref blue);
                layer = 0;
                x1 = (float)(pause.get_X(nowEdit) + radius * 0.5);
                y1 = (float)(pause.get_Y(nowEdit) + radius * 0.5 + 16.0);
                x2 = (float)(pause.get_X(nowEdit) + radius * 0.5 + 4.0);
                y2 = (float)(pause.get_Y(nowEdit) + radius * 0.5 + 12.0);
                alpha = (byte)Math.Round(255 * handleAlpha / 100.0);
                red = 0; green = 0; blue = byte.MaxValue;
                g.bltLineB(ref layer, ref x1, ref y1, ref x2, ref y2, ref alpha, ref red, ref green, ref blue);
                layer = 0;
                x1 = (float)(pause.get_X(nowEdit) + radius * 0.5);
                y1 = (float)(pause.get_Y(nowEdit) + radius * 0.5 + 16.0);
                x2 = (float)(pause.get_X(nowEdit) + radius * 0.5 - 4.0);
                y2 = (float)(pause.get_Y(nowEdit) + radius * 0.5 + 12.0);
                alpha = (byte)Math.Round(255 * handleAlpha / 100.0);
                red = 0; green = 0; blue = byte.MaxValue;
                g.bltLineB(ref layer, ref x1, ref y1, ref x2, ref y2, ref alpha, ref red, ref green, ref blue);
                if (nowAsset >= 0)
                {
                    int handleSize = radius;
                    int handleOffset = 0;
                    if (handleSize < 80)
                    {
                        handleOffset = (int)Math.Round((80 - handleSize) / 2.0);
                        handleSize = 80;
                    }
                    layer = 0;
                    x1 = (float)(pause.get_X(nowEdit) - handleOffset + handleSize * 0.5);
                    y1 = (float)(pause.get_Y(nowEdit) - handleOffset + handleSize * 0.5);
                    x2 = (float)(pause.get_X(nowEdit) - handleOffset + handleSize * 0.5 + Math.Cos(pause.get_Angle(nowEdit) * PI / 180.0) * handleSize * 0.35);
                    y2 = (float)(pause.get_Y(nowEdit) - handleOffset + handleSize * 0.5 + Math.Sin(pause.get_Angle(nowEdit) * PI / 180.0) * handleSize * 0.35);
                    alpha = (byte)Math.Round(255 * handleAlpha / 100.0);
                    red = byte.MaxValue; green = 0; blue = 0;
                    g.bltLineB(ref layer, ref x1, ref y1, ref x2, ref y2, ref alpha, ref red, ref green, ref blue);
                    if (hoverMode == CATCH_SCALEX | catchMode == CATCH_SCALEX)
                    {
                        layer = 0;
                        x1 = (float)(pause.get_X(nowEdit) - handleOffset + handleSize * 0.5 + Math.Cos(pause.get_Angle(nowEdit) * PI / 180.0) * handleSize * 0.35 - 4.0);
                        y1 = (float)(pause.get_Y(nowEdit) - handleOffset + handleSize * 0.5 + Math.Sin(pause.get_Angle(nowEdit) * PI / 180.0) * handleSize * 0.35 - 4.0);
                        boxWidth = 8; boxHeight = 8;
                        alpha = (byte)Math.Round(255 * handleAlpha / 100.0);
                        red = byte.MaxValue; green = byte.MaxValue; blue = 0;
                        g.bltBox(ref layer, ref x1, ref y1, ref boxWidth, ref boxHeight, ref alpha, ref red, ref green, ref blue);
                    }
                    else
                    {
                        layer = 0;
                        x1 = (float)(pause.get_X(nowEdit) - handleOffset + handleSize * 0.5 + Math.Cos(pause.get_Angle(nowEdit) * PI / 180.0) * handleSize * 0.35 - 4.0);
                        y1 = (float)(pause.get_Y(nowEdit) - handleOffset + handleSize * 0.5 + Math.Sin(pause.get_Angle(nowEdit) * PI / 180.0) * handleSize * 0.35 - 4.0);
                        boxWidth = 8; boxHeight = 8;
                        alpha = (byte)Math.Round(255 * handleAlpha / 100.0);
                        red = byte.MaxValue; green = 0; blue = 0;
                        g.bltBox(ref layer, ref x1, ref y1, ref boxWidth, ref boxHeight, ref alpha, ref red, ref green, ref blue);
                    }
                    layer = 0;
                    x1 = (float)(pause.get_X(nowEdit) - handleOffset + handleSize * 0.5);
                    y1 = (float)(pause.get_Y(nowEdit) - handleOffset + handleSize * 0.5);
                    x2 = (float)(pause.get_X(nowEdit) - handleOffset + handleSize * 0.5 + Math.Cos((pause.get_Angle(nowEdit) + 90) * PI / 180.0) * handleSize * 0.35);
                    y2 = (float)(pause.get_Y(nowEdit) - handleOffset + handleSize * 0.5 + Math.Sin((pause.get_Angle(nowEdit) + 90) * PI / 180.0) * handleSize * 0.35);
                    alpha = (byte)Math.Round(255 * handleAlpha / 100.0);
                    red = 0; green = 0; blue = byte.MaxValue;
                    g.bltLineB(ref layer, ref x1, ref y1, ref x2, ref y2, ref alpha, ref red, ref green, ref blue);
                    if (hoverMode == CATCH_SCALEY | catchMode == CATCH_SCALEY)
                    {
                        layer = 0;
                        x1 = (float)(pause.get_X(nowEdit) - handleOffset + handleSize * 0.5 + Math.Cos((pause.get_Angle(nowEdit) + 90) * PI / 180.0) * handleSize * 0.35 - 4.0);
                        y1 = (float)(pause.get_Y(nowEdit) - handleOffset + handleSize * 0.5 + Math.Sin((pause.get_Angle(nowEdit) + 90) * PI / 180.0) * handleSize * 0.35 - 4.0);
                        boxWidth = 8; boxHeight = 8;
                        alpha = (byte)Math.Round(255 * handleAlpha / 100.0);
                        red = byte.MaxValue; green = byte.MaxValue; blue = 0;
                        g.bltBox(ref layer, ref x1, ref y1, ref boxWidth, ref boxHeight, ref alpha, ref red, ref green, ref blue);
                    }
                    else
                    {
                        layer = 0;
                        x1 = (float)(pause.get_X(nowEdit) - handleOffset + handleSize * 0.5 + Math.Cos((pause.get_Angle(nowEdit) + 90) * PI / 180.0) * handleSize * 0.35 - 4.0);
                        y1 = (float)(pause.get_Y(nowEdit) - handleOffset + handleSize * 0.5 + Math.Sin((pause.get_Angle(nowEdit) + 90) * PI / 180.0) * handleSize * 0.35 - 4.0);
                        boxWidth = 8; boxHeight = 8;
                        alpha = (byte)Math.Round(255 * handleAlpha / 100.0);
                        red = 0; green = 0; blue = byte.MaxValue;
                        g.bltBox(ref layer, ref x1, ref y1, ref boxWidth, ref boxHeight, ref alpha, ref red, ref green, ref blue);
                    }
                }
                if ((hoverMode == CATCH_MOVE_X | hoverMode == CATCH_MOVE))
                {
                    layer = 0;
                    x1 = (float)(pause.get_X(nowEdit) + radius * 0.5 - 16.0);
                    y1 = (float)(pause.get_Y(nowEdit) + radius * 0.5);
                    x2 = (float)(pause.get_X(nowEdit) + radius * 0.5 + 16.0);
                    y2 = (float)(pause.get_Y(nowEdit) + radius * 0.5);
                    alpha = (byte)Math.Round(255 * handleAlpha / 100.0);
                    red = byte.MaxValue; green = byte.MaxValue; blue = 0;
                    g.bltLineB(ref layer, ref x1, ref y1, ref x2, ref y2, ref alpha, ref red, ref green, ref blue);
                    layer = 0;
                    x1 = (float)(pause.get_X(nowEdit) + radius * 0.5 + 16.0);
                    y1 = (float)(pause.get_Y(nowEdit) + radius * 0.5);
                    x2 = (float)(pause.get_X(nowEdit) + radius * 0.5 + 12.0);
                    y2 = (float)(pause.get_Y(nowEdit) + radius * 0.5 - 4.0);
                    alpha = (byte)Math.Round(255 * handleAlpha / 100.0);
                    red = byte.MaxValue; green = byte.MaxValue; blue = 0;
                    g.bltLineB(ref layer, ref x1, ref y1, ref x2, ref y2, ref alpha, ref red, ref green, ref blue);
                    layer = 0;
                    x1 = (float)(pause.get_X(nowEdit) + radius * 0.5 + 16.0);
                    y1 = (float)(pause.get_Y(nowEdit) + radius * 0.5);
                    x2 = (float)(pause.get_X(nowEdit) + radius * 0.5 + 12.0);
                    y2 = (float)(pause.get_Y(nowEdit) + radius * 0.5 + 4.0);
                    alpha = (byte)Math.Round(255 * handleAlpha / 100.0);
                    red = byte.MaxValue; green = byte.MaxValue; blue = 0;
                    g.bltLineB(ref layer, ref x1, ref y1, ref x2, ref y2, ref alpha, ref red, ref green, ref blue);
                }
                if ((hoverMode == CATCH_MOVE_Y | hoverMode == CATCH_MOVE))
                {
                    layer = 0;
                    x1 = (float)(pause.get_X(nowEdit) + radius * 0.5);
                    y1 = (float)(pause.get_Y(nowEdit) + radius * 0.5 + 16.0);
                    x2 = (float)(pause.get_X(nowEdit) + radius * 0.5);
                    y2 = (float)(pause.get_Y(nowEdit) + radius * 0.5 - 16.0);
                    alpha = (byte)Math.Round(255 * handleAlpha / 100.0);
                    red = byte.MaxValue; green = byte.MaxValue; blue = 0;
                    g.bltLineB(ref layer, ref x1, ref y1, ref x2, ref y2, ref alpha, ref red, ref green, ref blue);
                    layer = 0;
                    x1 = (float)(pause.get_X(nowEdit) + radius * 0.5);
                    y1 = (float)(pause.get_Y(nowEdit) + radius * 0.5 + 16.0);
                    x2 = (float)(pause.get_X(nowEdit) + radius * 0.5 + 4.0);
                    y2 = (float)(pause.get_Y(nowEdit) + radius * 0.5 + 12.0);
                    alpha = (byte)Math.Round(255 * handleAlpha / 100.0);
                    red = byte.MaxValue; green = byte.MaxValue; blue = 0;
                    g.bltLineB(ref layer, ref x1, ref y1, ref x2, ref y2, ref alpha, ref red, ref green, ref blue);
                    layer = 0;
                    x1 = (float)(pause.get_X(nowEdit) + radius * 0.5);
                    y1 = (float)(pause.get_Y(nowEdit) + radius * 0.5 + 16.0);
                    x2 = (float)(pause.get_X(nowEdit) + radius * 0.5 - 4.0);
                    y2 = (float)(pause.get_Y(nowEdit) + radius * 0.5 + 12.0);
                    alpha = (byte)Math.Round(255 * handleAlpha / 100.0);
                    red = byte.MaxValue; green = byte.MaxValue; blue = 0;
                    g.bltLineB(ref layer, ref x1, ref y1, ref x2, ref y2, ref alpha, ref red, ref green, ref blue);
                }
            }
        }
    }
}
