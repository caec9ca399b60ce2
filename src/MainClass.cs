using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Xprite
{
    public partial class MainClass : IDisposable
    {
        public void getAnimationBB(ref int refLeft, ref int refTop, ref int refRight, ref int refBottom)
        {
            checked
            {
                int left = 65535;
                int right = 0;
                int top = 65535;
                int bottom = 0;
                int lastFrame = this.totalFrame - 1;
                for (int frame = 0; frame <= lastFrame; frame++)
                {
                    int unit = 0;
                    do
                    {
                        if (this.isAnyKey(frame))
                        {
                            graphixClass_forForm graphix = this.g;
                            int option = 0;
                            object assetForm = frmAsset.Ins;
                            object[] idArgs = new object[1]
                            {
                                unit
                            };
                            bool[] idCopyBack = new bool[1]
                            {
                                true
                            };
                            object idValue = NewLateBinding.LateGet(NewLateBinding.LateGet(assetForm, null, "a", new object[0], null, null, null), null, "getAssetID", idArgs, null, null, idCopyBack);
                            if (idCopyBack[0])
                            {
                                unit = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(idArgs[0]), typeof(int));
                            }
                            int assetId = Conversions.ToInteger(idValue);
                            PauseClass pause = (PauseClass)this.pauses[frame];
                            int x = (int)Math.Round(pause.get_X(unit));
                            int y = (int)Math.Round(pause.get_Y(unit));
                            int unitLeft = pause.get_Left(unit);
                            int unitTop = pause.get_Top(unit);
                            int width = pause.get_Right(unit) - pause.get_Left(unit);
                            int height = pause.get_Bottom(unit) - pause.get_Top(unit);
                            float xScale = (float)(pause.get_xScale(unit) * 0.1);
                            float yScale = (float)(pause.get_yScale(unit) * 0.1);
                            float angle = pause.get_Angle(unit);
                            int intensity = (int)Math.Round((double)pause.get_Intensity(unit));
                            PointF[] corners = graphix.getBB(ref option, ref assetId, ref x, ref y, ref unitLeft, ref unitTop, ref width, ref height, ref xScale, ref yScale, ref angle, ref intensity);
                            pause.set_Intensity(unit, intensity);
                            pause.set_Angle(unit, (int)Math.Round((double)angle));
                            pause.set_Top(unit, unitTop);
                            pause.set_Left(unit, unitLeft);
                            pause.set_Y(unit, y);
                            pause.set_X(unit, x);
                            NewLateBinding.LateSetComplex(NewLateBinding.LateGet(assetForm, null, "a", new object[0], null, null, null), null, "getAssetID", new object[2]
                            {
                                unit,
                                assetId
                            }, null, null, true, true);
                            if (corners != null)
                            {
                                int corner = 0;
                                do
                                {
                                    if (corners[corner].X < left)
                                    {
                                        left = (int)Math.Round((double)corners[corner].X);
                                    }
                                    if (corners[corner].X > right)
                                    {
                                        right = (int)Math.Round((double)corners[corner].X);
                                    }
                                    if (corners[corner].Y < top)
                                    {
                                        top = (int)Math.Round((double)corners[corner].Y);
                                    }
                                    if (corners[corner].Y > bottom)
                                    {
                                        bottom = (int)Math.Round((double)corners[corner].Y);
                                    }
                                    corner++;
                                }
                                while (corner <= 3);
                            }
                        }
                        unit++;
                    }
                    while (unit <= unitCount - 1);
                }
                refLeft = left;
                refRight = right;
                refTop = top;
                refBottom = bottom;
            }
        }

        public PointF[] nodeBB(int uIndex, int fIndex, double outLineRatioX, double outLineRatioY)
        {
            checked
            {
                object[] firstArgs = new object[1]
                {
                    uIndex
                };
                bool[] firstCopyBack = new bool[1]
                {
                    true
                };
                object firstId = NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "getAssetID", firstArgs, null, null, firstCopyBack);
                if (firstCopyBack[0])
                {
                    uIndex = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(firstArgs[0]), typeof(int));
                }
                int assetId = Conversions.ToInteger(firstId);
                PointF[] result;
                try
                {
                    graphixClass_forForm graphix = this.g;
                    int option = 0;
                    object assetForm = frmAsset.Ins;
                    object[] idArgs = new object[1]
                    {
                        uIndex
                    };
                    bool[] idCopyBack = new bool[1]
                    {
                        true
                    };
                    object idValue = NewLateBinding.LateGet(NewLateBinding.LateGet(assetForm, null, "a", new object[0], null, null, null), null, "getAssetID", idArgs, null, null, idCopyBack);
                    if (idCopyBack[0])
                    {
                        uIndex = (int)Conversions.ChangeType(RuntimeHelpers.GetObjectValue(idArgs[0]), typeof(int));
                    }
                    assetId = Conversions.ToInteger(idValue);
                    PauseClass pause = (PauseClass)this.pauses[fIndex];
                    int x = (int)Math.Round(pause.get_X(uIndex));
                    int y = (int)Math.Round(pause.get_Y(uIndex));
                    int unitLeft = pause.get_Left(uIndex);
                    int unitTop = pause.get_Top(uIndex);
                    int width = pause.get_Right(uIndex) - pause.get_Left(uIndex);
                    int height = pause.get_Bottom(uIndex) - pause.get_Top(uIndex);
                    float xScale = (float)(pause.get_xScale(uIndex) * 0.1);
                    float yScale = (float)(pause.get_yScale(uIndex) * 0.1);
                    float angle = pause.get_Angle(uIndex);
                    int intensity = (int)Math.Round((double)pause.get_Intensity(uIndex));
                    PointF[] corners = graphix.getBB(ref option, ref assetId, ref x, ref y, ref unitLeft, ref unitTop, ref width, ref height, ref xScale, ref yScale, ref angle, ref intensity);
                    pause.set_Intensity(uIndex, intensity);
                    pause.set_Angle(uIndex, (int)Math.Round((double)angle));
                    pause.set_Top(uIndex, unitTop);
                    pause.set_Left(uIndex, unitLeft);
                    pause.set_Y(uIndex, y);
                    pause.set_X(uIndex, x);
                    NewLateBinding.LateSetComplex(NewLateBinding.LateGet(assetForm, null, "a", new object[0], null, null, null), null, "getAssetID", new object[2]
                    {
                        uIndex,
                        assetId
                    }, null, null, true, true);
                    result = corners;
                    if (corners == null)
                    {
                        result = new PointF[4]
                        {
                            new PointF(0f, 0f),
                            new PointF(0f, 0f),
                            new PointF(0f, 0f),
                            new PointF(0f, 0f)
                        };
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    result = new PointF[4]
                    {
                        new PointF(0f, 0f),
                        new PointF(0f, 0f),
                        new PointF(0f, 0f),
                        new PointF(0f, 0f)
                    };
                    ProjectData.ClearProjectError();
                }
                return result;
            }
        }

        private ArrayList AddKey(int frame)
        {
            checked
            {
                int group = 0;
                do
                {
                    if (this.groupSelect[group])
                    {
                        ((PauseClass)this.pauses[frame])[group] = true;
                    }
                    group++;
                }
                while (group <= tlCount - 1);
                ArrayList arrayList = new ArrayList();
                int lastFrame = this.totalFrame;
                for (int index = 0; index <= lastFrame; index++)
                {
                    if (this.isAnyKey(index))
                    {
                        arrayList.Add(index);
                    }
                }
                return arrayList;
            }
        }

        private ArrayList RemoveKey(int frame)
        {
            checked
            {
                int group = 0;
                do
                {
                    if (this.groupSelect[group])
                    {
                        ((PauseClass)this.pauses[frame])[group] = false;
                    }
                    group++;
                }
                while (group <= tlCount - 1);
                ArrayList arrayList = new ArrayList();
                int lastFrame = this.totalFrame;
                for (int index = 0; index <= lastFrame; index++)
                {
                    if (this.isAnyKey(index))
                    {
                        arrayList.Add(index);
                    }
                }
                return arrayList;
            }
        }

        public void deleteInterpolate()
        {
            checked
            {
                int lastFrame = this.totalFrame - 1;
                for (int frame = 0; frame <= lastFrame; frame++)
                {
                    if (!this.isAnyKey(frame))
                    {
                        this.pauses[frame] = new PauseClass(unitCount);
                    }
                }
            }
        }

        public void linearInterpolate()
        {
            int i = 0;
            checked
            {
                do
                {
                    this.linearInterpolate_simple(i);
                    i++;
                }
                while (i <= tlCount - 1);
            }
        }

        private void linearInterpolate_simple(int gIndex)
        {
            checked
            {
                int startKey = 0;
                int endKey = 0;
                int lastKey = this.totalFrame - 1;
                int reverseIndex;
                if (!((PauseClass)this.pauses[this.totalFrame - 1])[gIndex])
                {
                    int searchEnd = this.totalFrame - 1;
                    for (int offset = 0; offset <= searchEnd; offset++)
                    {
                        if (((PauseClass)this.pauses[this.totalFrame - 1 - offset])[gIndex])
                        {
                            lastKey = this.totalFrame - 1 - offset;
                            break;
                        }
                    }
                }
                while (true)
                {
                    for (int frame = startKey + 1; frame <= lastKey; frame++)
                    {
                        if (((PauseClass)this.pauses[frame])[gIndex])
                        {
                            endKey = frame;
                            break;
                        }
                        if (frame == this.totalFrame)
                        {
                            endKey = frame;
                        }
                    }
                    int span = endKey - startKey;
                    if (span != 0)
                    {
                        int step = 0;
                        int lastStep = endKey - 1;
                        for (int frame = startKey; frame <= lastStep; frame++)
                        {
                            PauseClass current = (PauseClass)this.pauses[frame];
                            PauseClass from = (PauseClass)this.pauses[startKey];
                            PauseClass to = (PauseClass)this.pauses[endKey];
                            if (this.isRelative)
                            {
                                int lastAsset = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "AssetCount", new object[0], null, null, null), 1));
                                for (int asset = 0; asset <= lastAsset; asset++)
                                {
                                    reverseIndex = Conversions.ToInteger(Operators.SubtractObject(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "AssetCount", new object[0], null, null, null), 1), asset));
                                    current.set_X(reverseIndex, from.get_X(reverseIndex) + (double)(to.rX[reverseIndex] - from.rX[reverseIndex]) / (double)span * step);
                                    current.set_Y(reverseIndex, from.get_Y(reverseIndex) + (double)(to.rY[reverseIndex] - from.rY[reverseIndex]) / (double)span * step);
                                    this.childTranslate(frame, reverseIndex, (int)Math.Round((double)(to.rX[reverseIndex] - from.rX[reverseIndex]) / (double)span * step), (int)Math.Round((double)(to.rY[reverseIndex] - from.rY[reverseIndex]) / (double)span * step), reverseIndex);
                                }
                            }
                            int assetEnd = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "AssetCount", new object[0], null, null, null), 1));
                            for (int asset = 0; asset <= assetEnd; asset++)
                            {
                                if (current.tlGroup[asset] == gIndex || this.isRelative)
                                {
                                    int fromAngle;
                                    int toAngle;
                                    if (this.isRelative)
                                    {
                                        reverseIndex = Conversions.ToInteger(Operators.SubtractObject(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "AssetCount", new object[0], null, null, null), 1), asset));
                                        if (current.tlGroup[reverseIndex] == gIndex)
                                        {
                                        fromAngle = from.rAngle[reverseIndex];
                                        toAngle = to.rAngle[reverseIndex];
                                        if (toAngle - fromAngle > 180)
                                        {
                                            fromAngle += 360;
                                        }
                                        else if (fromAngle - toAngle > 180)
                                        {
                                            toAngle += 360;
                                        }
                                        current.set_Angle(reverseIndex, (int)Math.Round(from.get_Angle(reverseIndex) + (double)(toAngle - fromAngle) / (double)span * step));
                                        this.childRotate(frame, reverseIndex, (double)(toAngle - fromAngle) / (double)span * step, reverseIndex);
                                        }
                                        if (current.tlGroup[asset] != gIndex) continue;
                                    }
                                    else
                                    {
                                        current.set_X(asset, from.get_X(asset) + (to.get_X(asset) - from.get_X(asset)) / span * step);
                                        current.set_Y(asset, from.get_Y(asset) + (to.get_Y(asset) - from.get_Y(asset)) / span * step);
                                        fromAngle = from.get_Angle(asset);
                                        toAngle = to.get_Angle(asset);
                                        if (toAngle - fromAngle > 180)
                                        {
                                            fromAngle += 360;
                                        }
                                        else if (fromAngle - toAngle > 180)
                                        {
                                            toAngle += 360;
                                        }
                                        current.set_Angle(asset, (int)Math.Round(from.get_Angle(asset) + (double)(toAngle - fromAngle) / (double)span * step));
                                    }
                                    current.set_xScale(asset, from.get_xScale(asset) + (to.get_xScale(asset) - from.get_xScale(asset)) / span * step);
                                    current.set_yScale(asset, from.get_yScale(asset) + (to.get_yScale(asset) - from.get_yScale(asset)) / span * step);
                                    current.set_Depth(asset, (int)Math.Round(from.get_Depth(asset) + (double)(to.get_Depth(asset) - from.get_Depth(asset)) / (double)span * step));
                                    if (frame > startKey + (endKey - startKey) / 2.0)
                                    {
                                        current.set_Right(asset, to.get_Right(asset));
                                        current.set_Bottom(asset, to.get_Bottom(asset));
                                    }
                                    else
                                    {
                                        current.set_Right(asset, from.get_Right(asset));
                                        current.set_Bottom(asset, from.get_Bottom(asset));
                                    }
                                    current.set_Red(asset, (int)Math.Round(from.get_Red(asset) + (double)(to.get_Red(asset) - from.get_Red(asset)) / (double)span * step));
                                    current.set_Green(asset, (int)Math.Round(from.get_Green(asset) + (double)(to.get_Green(asset) - from.get_Green(asset)) / (double)span * step));
                                    current.set_Blue(asset, (int)Math.Round(from.get_Blue(asset) + (double)(to.get_Blue(asset) - from.get_Blue(asset)) / (double)span * step));
                                    if (current.get_Red(asset) < 0)
                                    {
                                        current.set_Red(asset, 0);
                                    }
                                    else if (current.get_Red(asset) > 255)
                                    {
                                        current.set_Red(asset, 255);
                                    }
                                    if (current.get_Green(asset) < 0)
                                    {
                                        current.set_Green(asset, 0);
                                    }
                                    else if (current.get_Green(asset) > 255)
                                    {
                                        current.set_Green(asset, 255);
                                    }
                                    if (current.get_Blue(asset) < 0)
                                    {
                                        current.set_Blue(asset, 0);
                                    }
                                    else if (current.get_Blue(asset) > 255)
                                    {
                                        current.set_Blue(asset, 255);
                                    }
                                }
                            }
                            step++;
                        }
                        startKey = endKey;
                        if (startKey + 1 != lastKey)
                        {
                            continue;
                        }
                    }
                    break;
                }
            }
        }
    }
}
