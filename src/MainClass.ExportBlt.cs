using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Xprite
{
    public partial class MainClass : IDisposable
    {
        public int editIndex
        {
            get
            {
                return nowEdit;
            }
            set
            {
                nowEdit = value;
                this.letData();
                this.blt(nowFrame);
            }
        }

        /// <summary>
        /// 产生一个图象，用于截图。
        /// </summary>
        public Bitmap exportBlt(int frame, Color bgColor)
        {
            int n;
            int[] depthList = new int[unitCount + 1];
            int i;
            for (i = 0; i <= unitCount - 1; i++)
            {
                depthList[i] = i;
            }
            //冒泡排序法（怪）
            n = Conversions.ToInteger(((frmAsset)frmAsset.Ins).a.AssetCount);
            for (i = 0; i <= n - 1; i++)
            {
                for (int j = 0, loopTo = n - 2; j <= loopTo; j++)
                {
                    if (((PauseClass)pauses[frame]).get_Depth(depthList[n - 1 - j]) > ((PauseClass)pauses[frame]).get_Depth(depthList[(n - 1 - (j + 1))]))
                    {
                        int tmp;
                        tmp = depthList[n - 1 - j];
                        depthList[(n - 1 - j)] = depthList[(n - 1 - (j + 1))];
                        depthList[(n - 1 - (j + 1))] = tmp;
                    }
                }
            }
            byte texIndex = Conversions.ToByte(Operators.SubtractObject(this.g.texCount, 1));
            this.g.CreateBitmap(ref texIndex, ref this.canvasW, ref this.canvasH);
            this.g.TextureFill(Conversions.ToByte(Operators.SubtractObject(this.g.texCount, 1)), bgColor);
            double tOutlineWidth_x;
            double tOutlineWidth_y;
            double[] outlineWidth;
            int i_myShadow;
            int i_myShape;
            int myX;
            int myY;
            int myLeft;
            int myTop;
            int myW;
            int myH;
            float myXScale;
            float myYScale;
            float myAngle;
            int myIntensity;
            Point[] gPoint;
            int myNodeA;
            int myNodeB;
            if (this.isOutline)
            {
                tOutlineWidth_x = 1;
                tOutlineWidth_y = 1;
                outlineWidth = new double[unitCount + 1];
                outlineWidth[0] = this.outlineWidth;
                outlineWidth[1] = this.outlineWidth;
                this.g.resetAlpha();
                this.g.setColor(0f, 0f, 0f);
                for (i = 0; i <= unitCount - 1; i++)
                {
                    if (Operators.ConditionalCompareObjectEqual(this.g.get_texWidth(depthList[i]), 0, false))
                    {
                        tOutlineWidth_x = 1;
                    }
                    else
                    {
                        tOutlineWidth_x = Conversions.ToDouble(Operators.DivideObject(Operators.AddObject(Operators.MultiplyObject(((PauseClass)pauses[frame]).get_xScale(depthList[i]) * 0.1, this.g.get_texWidth(depthList[i])), outlineWidth[0] * 2), Operators.MultiplyObject(((PauseClass)pauses[frame]).get_xScale(depthList[i]) * 0.1, this.g.get_texWidth(depthList[i]))));
                    }
                    if (Operators.ConditionalCompareObjectEqual(this.g.get_texHeight(depthList[i]), 0, false))
                    {
                        tOutlineWidth_y = 1;
                    }
                    else
                    {
                        tOutlineWidth_y = Conversions.ToDouble(Operators.DivideObject(Operators.AddObject(Operators.MultiplyObject(((PauseClass)pauses[frame]).get_yScale(depthList[i]) * 0.1, this.g.get_texHeight(depthList[i])), outlineWidth[1] * 2), Operators.MultiplyObject(((PauseClass)pauses[frame]).get_yScale(depthList[i]) * 0.1, this.g.get_texHeight(depthList[i]))));
                    }
                    i_myShadow = Conversions.ToInteger(Operators.SubtractObject(this.g.texCount, 1));
                    i_myShape = Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "getAssetID", new object[] { depthList[i] }, null, null, null));
                    myX = (int)Math.Round(((PauseClass)pauses[frame]).get_X(depthList[i]) - outlineWidth[0]);
                    myY = (int)Math.Round(((PauseClass)pauses[frame]).get_Y(depthList[i]) - outlineWidth[1]);
                    myLeft = ((PauseClass)pauses[frame]).get_Left(depthList[i]);
                    myTop = ((PauseClass)pauses[frame]).get_Top(depthList[i]);
                    myW = ((PauseClass)pauses[frame]).get_Right(depthList[i]) - ((PauseClass)pauses[frame]).get_Left(depthList[i]);
                    myH = ((PauseClass)pauses[frame]).get_Bottom(depthList[i]) - ((PauseClass)pauses[frame]).get_Top(depthList[i]);
                    myXScale = (float)(((PauseClass)pauses[frame]).get_xScale(depthList[i]) * 0.1 * tOutlineWidth_x);
                    myYScale = (float)(((PauseClass)pauses[frame]).get_yScale(depthList[i]) * 0.1 * tOutlineWidth_y);
                    myAngle = ((PauseClass)pauses[frame]).get_Angle(depthList[i]);
                    myIntensity = (int)Math.Round((double)((PauseClass)pauses[frame]).get_Intensity(depthList[i]));
                    //相当于自动裁剪图片的透明部分
                    this.g.transPicEx(ref i_myShadow, ref i_myShape, ref myX, ref myY, ref myLeft, ref myTop, ref myW, ref myH, ref myXScale, ref myYScale, ref myAngle, ref myIntensity);
                    ((PauseClass)pauses[frame]).set_Intensity(depthList[i], myIntensity);
                    ((PauseClass)pauses[frame]).set_Angle(depthList[i], (int)Math.Round((double)myAngle));
                    ((PauseClass)pauses[frame]).set_Top(depthList[i], myTop);
                    ((PauseClass)pauses[frame]).set_Left(depthList[i], myLeft);
                }
            }
            for (i = 0; i <= unitCount - 1; i++)
            {
                this.g.resetAlpha();
                this.g.setColor((float)(((PauseClass)pauses[frame]).get_Red(depthList[i]) / 255d), (float)(((PauseClass)pauses[frame]).get_Green(depthList[i]) / 255d), (float)(((PauseClass)pauses[frame]).get_Blue(depthList[i]) / 255d));
                i_myShape = Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "getAssetID", new object[] { depthList[i] }, null, null, null));
                if (Operators.ConditionalCompareObjectNotEqual(i_myShape, -1, false))
                {
                    i_myShadow = Conversions.ToInteger(Operators.SubtractObject(this.g.texCount, 1));
                    i_myShape = Conversions.ToInteger(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "getAssetID", new object[] { depthList[i] }, null, null, null));
                    //裁剪！
                    myX = (int)Math.Round(((PauseClass)pauses[frame]).get_X(depthList[i]));
                    myY = (int)Math.Round(((PauseClass)pauses[frame]).get_Y(depthList[i]));
                    myLeft = ((PauseClass)pauses[frame]).get_Left(depthList[i]);
                    myTop = ((PauseClass)pauses[frame]).get_Top(depthList[i]);
                    myW = ((PauseClass)pauses[frame]).get_Right(depthList[i]) - ((PauseClass)pauses[frame]).get_Left(depthList[i]);
                    myH = ((PauseClass)pauses[frame]).get_Bottom(depthList[i]) - ((PauseClass)pauses[frame]).get_Top(depthList[i]);
                    myXScale = (float)(((PauseClass)pauses[frame]).get_xScale(depthList[i]) * 0.1);
                    myYScale = (float)(((PauseClass)pauses[frame]).get_yScale(depthList[i]) * 0.1);
                    myAngle = ((PauseClass)pauses[frame]).get_Angle(depthList[i]);
                    myIntensity = (int)Math.Round((double)((PauseClass)pauses[frame]).get_Intensity(depthList[i]));
                    this.g.transPicEx(ref i_myShadow, ref i_myShape, ref myX, ref myY, ref myLeft, ref myTop, ref myW, ref myH, ref myXScale, ref myYScale, ref myAngle, ref myIntensity);
                    ((PauseClass)pauses[frame]).set_Intensity(depthList[i], myIntensity);
                    ((PauseClass)pauses[frame]).set_Angle(depthList[i], (int)Math.Round((double)myAngle));
                    ((PauseClass)pauses[frame]).set_Top(depthList[i], myTop);
                    ((PauseClass)pauses[frame]).set_Left(depthList[i], myLeft);
                    ((PauseClass)pauses[frame]).set_Y(depthList[i], myY);
                    ((PauseClass)pauses[frame]).set_X(depthList[i], myX);
                }
            }
            this.g.setColor(1, 1, 1);
            gPoint = new Point[5];
            i = 0;
            do
            {
                if (this.Ghost[i].isEnabled & this.Ghost[i].LifeTime > 0 & this.Ghost[i].nodeA > 0 & this.Ghost[i].nodeB > 0)
                {
                    {
                        var ghost = this.Ghost[i];
                        myNodeA = ghost.nodeA;
                        myNodeB = ghost.nodeB;
                        for (n = 0; n <= ghost.LifeTime; n++)
                        {
                            if (frame - n > 0 && ((PauseClass)pauses[frame - n]).get_Right(myNodeA) > 0)
                            {
                                //重新定义顶点
                                gPoint[0].X = (int)Math.Round(((PauseClass)this.pauses[frame - n]).get_X(myNodeA) + this.g.rigR * 0.5d);
                                gPoint[0].Y = (int)Math.Round(((PauseClass)this.pauses[frame - n]).get_Y(myNodeA) + this.g.rigR * 0.5d);
                                gPoint[1].X = (int)Math.Round(((PauseClass)this.pauses[frame - n]).get_X(myNodeB) + this.g.rigR * 0.5d);
                                gPoint[1].Y = (int)Math.Round(((PauseClass)this.pauses[frame - n]).get_Y(myNodeB) + this.g.rigR * 0.5d);
                                gPoint[2].X = (int)Math.Round(((PauseClass)this.pauses[frame - n - 1]).get_X(myNodeB) + this.g.rigR * 0.5d);
                                gPoint[2].Y = (int)Math.Round(((PauseClass)this.pauses[frame - n - 1]).get_Y(myNodeB) + this.g.rigR * 0.5d);
                                gPoint[3].X = (int)Math.Round(((PauseClass)this.pauses[frame - n - 1]).get_X(myNodeA) + this.g.rigR * 0.5d);
                                gPoint[3].Y = (int)Math.Round(((PauseClass)this.pauses[frame - n - 1]).get_Y(myNodeA) + this.g.rigR * 0.5d);
                                gPoint[4].X = (int)Math.Round(((PauseClass)this.pauses[frame - n]).get_X(myNodeA) + this.g.rigR * 0.5d);
                                gPoint[4].Y = (int)Math.Round(((PauseClass)this.pauses[frame - n]).get_Y(myNodeA) + this.g.rigR * 0.5d);
                                this.g.transEffect(Conversions.ToInteger(Operators.SubtractObject(this.g.texCount, 1)), ghost.gType, gPoint, (float)((double)ghost.A / (double)ghost.LifeTime * (ghost.LifeTime - n)), ghost.R, ghost.G, ghost.B);
                            }
                        }
                    }
                }
                i = i + 1;
            } while (i <= GHOST_COUNT - 1);
            return (Bitmap)this.g[Conversions.ToInteger(Operators.SubtractObject(this.g.texCount, 1))];
        }
    }
}
