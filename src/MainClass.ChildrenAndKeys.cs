namespace Xprite
{
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Runtime.CompilerServices;

    public partial class MainClass : IDisposable
    {
        public void changeGroup(int unitIndex, int groupIndex)
        {
            PauseClass firstPause = (PauseClass) this.pauses[0];
            int oldGroup = firstPause.tlGroup[unitIndex];
            int lastFrame = checked(this.totalFrame - 1);
            int frame = 0;
            while (frame <= lastFrame)
            {
                PauseClass pause = (PauseClass) this.pauses[frame];
                pause.tlGroup[unitIndex] = groupIndex;
                pause[groupIndex] = pause[oldGroup];
                int unit = 0;
                do
                {
                    if (pause.tlGroup[unit] == oldGroup)
                    {
                        break;
                    }
                    if (unit == unitCount - 1)
                    {
                        pause[oldGroup] = false;
                    }
                    unit = checked(unit + 1);
                }
                while (unit <= unitCount - 1);
                frame = checked(frame + 1);
            }
            int group = 0;
            do
            {
                this.groupSelect[group] = false;
                group = checked(group + 1);
            }
            while (group <= tlCount - 1);
            this.groupSelect[groupIndex] = true;
            if (oldGroup != groupIndex)
            {
                this.undo.doChangeGroup(unitIndex, oldGroup);
            }
            ((frmFrame) frmFrame.Ins).refreshTimeline();
        }

        public void childPriority(int frame, int index, int dPR, int root)
        {
            if (this.isChildPriority && (!Operators.ConditionalCompareObjectEqual(root, Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "AssetCount", new object[0], null, null, null), 1), false)))
            {
                object asset = NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null);
                object[] args = new object[] { index };
                bool[] copyBack = new bool[] { true };
                object depthValue = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(asset, null, "getAssetDepth", args, null, null, copyBack));
                if (copyBack[0])
                {
                    index = (int) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[0]), typeof(int));
                }
                int parentDepth = Conversions.ToInteger(depthValue);
                int first = checked(root + 1);
                int last = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "AssetCount", new object[0], null, null, null), 1));
                int child = first;
                while (child <= last)
                {
                    asset = NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null);
                    args = new object[] { child };
                    copyBack = new bool[] { true };
                    object childDepth = NewLateBinding.LateGet(asset, null, "getAssetDepth", args, null, null, copyBack);
                    if (copyBack[0])
                    {
                        child = (int) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[0]), typeof(int));
                    }
                    if (!Operators.ConditionalCompareObjectGreater(childDepth, parentDepth, false))
                    {
                        break;
                    }
                    PauseClass pause = (PauseClass) this.pauses[frame];
                    pause.set_Depth(child, checked(pause.get_Depth(child) + dPR));
                    this.childPriority(frame, child, dPR, root);
                    child = checked(child + 1);
                }
            }
        }

        public void childRotate(int frame, int index, double dAngle, int root)
        {
            if (this.isFK && (!Operators.ConditionalCompareObjectEqual(root, Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "AssetCount", new object[0], null, null, null), 1), false)))
            {
                object asset = NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null);
                object[] args = new object[] { index };
                bool[] copyBack = new bool[] { true };
                object depthValue = NewLateBinding.LateGet(asset, null, "getAssetDepth", args, null, null, copyBack);
                if (copyBack[0])
                {
                    index = (int) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[0]), typeof(int));
                }
                int parentDepth = Conversions.ToInteger(depthValue);
                int first = checked(root + 1);
                int last = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "AssetCount", new object[0], null, null, null), 1));
                int child = first;
                while (child <= last)
                {
                    asset = NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null);
                    args = new object[] { child };
                    copyBack = new bool[] { true };
                    object childDepth = NewLateBinding.LateGet(asset, null, "getAssetDepth", args, null, null, copyBack);
                    if (copyBack[0])
                    {
                        child = (int) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[0]), typeof(int));
                    }
                    if (!Operators.ConditionalCompareObjectGreater(childDepth, parentDepth, false))
                    {
                        break;
                    }

                    asset = NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null);
                    args = new object[] { index };
                    copyBack = new bool[] { true };
                    object idValue = NewLateBinding.LateGet(asset, null, "getAssetID", args, null, null, copyBack);
                    if (copyBack[0])
                    {
                        index = (int) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[0]), typeof(int));
                    }
                    int assetId = Conversions.ToInteger(idValue);
                    object[] sizes = new object[] { RuntimeHelpers.GetObjectValue(this.g.get_texHeight(assetId)), RuntimeHelpers.GetObjectValue(this.g.get_texWidth(assetId)) };
                    PauseClass pause = (PauseClass) this.pauses[frame];
                    double parentHalf = Conversions.ToDouble(Operators.DivideObject(Operators.MultiplyObject(NewLateBinding.LateGet(null, typeof(Math), "Max", sizes, null, null, null), pause.get_xScale(index) + pause.get_yScale(index)), 40));
                    double parentX = pause.get_X(index) + parentHalf;
                    double parentY = pause.get_Y(index) + parentHalf;

                    asset = NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null);
                    args = new object[] { child };
                    copyBack = new bool[] { true };
                    idValue = NewLateBinding.LateGet(asset, null, "getAssetID", args, null, null, copyBack);
                    if (copyBack[0])
                    {
                        child = (int) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[0]), typeof(int));
                    }
                    assetId = Conversions.ToInteger(idValue);
                    sizes = new object[] { RuntimeHelpers.GetObjectValue(this.g.get_texHeight(assetId)), RuntimeHelpers.GetObjectValue(this.g.get_texWidth(assetId)) };
                    double childHalf = Conversions.ToDouble(Operators.DivideObject(Operators.MultiplyObject(NewLateBinding.LateGet(null, typeof(Math), "Max", sizes, null, null, null), pause.get_xScale(child) + pause.get_yScale(child)), 40));
                    double childX = pause.get_X(child) + childHalf;
                    double childY = pause.get_Y(child) + childHalf;

                    double distance = Math.Sqrt(((parentX - childX) * (parentX - childX)) + ((parentY - childY) * (parentY - childY)));
                    double moveAngle = (Math.Atan2(parentY - childY, parentX - childX) * 180.0) / PI;
                    moveAngle += dAngle;
                    pause.set_X(child, ((pause.get_X(index) + (Math.Cos(((moveAngle + 180.0) * PI) / 180.0) * distance)) + parentHalf) - childHalf);
                    pause.set_Y(child, ((pause.get_Y(index) + (Math.Sin(((moveAngle + 180.0) * PI) / 180.0) * distance)) + parentHalf) - childHalf);
                    pause.set_Angle(child, checked((int) Math.Round((pause.get_Angle(child) + dAngle) % 360.0)));
                    if (pause.get_Angle(child) < 0)
                    {
                        pause.set_Angle(child, checked(pause.get_Angle(child) + 360));
                    }
                    this.childRotate(frame, child, dAngle, root);
                    child = checked(child + 1);
                }
            }
        }

        public void childTranslate(int frame, int index, int dX, int dY, int root)
        {
            if (this.isFK && (!Operators.ConditionalCompareObjectEqual(root, Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "AssetCount", new object[0], null, null, null), 1), false)))
            {
                object asset = NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null);
                object[] args = new object[] { index };
                bool[] copyBack = new bool[] { true };
                object depthValue = RuntimeHelpers.GetObjectValue(NewLateBinding.LateGet(asset, null, "getAssetDepth", args, null, null, copyBack));
                if (copyBack[0])
                {
                    index = (int) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[0]), typeof(int));
                }
                int parentDepth = Conversions.ToInteger(depthValue);
                int first = checked(root + 1);
                int last = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "AssetCount", new object[0], null, null, null), 1));
                int child = first;
                while (child <= last)
                {
                    asset = NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null);
                    args = new object[] { child };
                    copyBack = new bool[] { true };
                    object childDepth = NewLateBinding.LateGet(asset, null, "getAssetDepth", args, null, null, copyBack);
                    if (copyBack[0])
                    {
                        child = (int) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[0]), typeof(int));
                    }
                    if (!Operators.ConditionalCompareObjectGreater(childDepth, parentDepth, false))
                    {
                        break;
                    }
                    PauseClass pause = (PauseClass) this.pauses[frame];
                    pause.set_X(child, pause.get_X(child) + dX);
                    pause = (PauseClass) this.pauses[frame];
                    pause.set_Y(child, pause.get_Y(child) + dY);
                    this.childTranslate(frame, child, dX, dY, root);
                    child = checked(child + 1);
                }
            }
        }

        public void copy(int frame)
        {
            this.copyedIndex = frame;
            bool anySelected = false;
            int group = 0;
            do
            {
                this.copiedGroup[group] = this.groupSelect[group];
                if (this.copiedGroup[group])
                {
                    anySelected = true;
                }
                group = checked(group + 1);
            }
            while (group <= tlCount - 1);
            if (anySelected)
            {
                this.p.lblStatus.Text = "\x30b3\x30d4\x30fc\x3057\x307e\x3057\x305f";
            }
            else
            {
                this.p.lblStatus.Text = "\x30bf\x30a4\x30e0\x30e9\x30a4\x30f3\x304c\x9078\x629e\x3055\x308c\x3066\x3044\x307e\x305b\x3093";
            }
        }

        public void deferredChild(int pIndex, int Index)
        {
            object asset = NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null);
            object[] args = new object[] { Index };
            bool[] copyBack = new bool[] { true };
            object idValue = NewLateBinding.LateGet(asset, null, "getAssetID", args, null, null, copyBack);
            if (copyBack[0])
            {
                Index = (int) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[0]), typeof(int));
            }
            int assetId = Conversions.ToInteger(idValue);
            PauseClass firstPause = (PauseClass) this.pauses[0];
            object[] sizes = new object[] { RuntimeHelpers.GetObjectValue(this.g.get_texHeight(assetId)), RuntimeHelpers.GetObjectValue(this.g.get_texWidth(assetId)) };
            double childHalf = Conversions.ToDouble(Operators.DivideObject(Operators.MultiplyObject(NewLateBinding.LateGet(null, typeof(Math), "Max", sizes, null, null, null), firstPause.get_xScale(Index) + firstPause.get_yScale(Index)), 40));
            double childX = firstPause.get_X(Index) + childHalf;
            double childY = firstPause.get_Y(Index) + childHalf;

            asset = NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null);
            args = new object[] { pIndex };
            copyBack = new bool[] { true };
            idValue = NewLateBinding.LateGet(asset, null, "getAssetID", args, null, null, copyBack);
            if (copyBack[0])
            {
                pIndex = (int) Conversions.ChangeType(RuntimeHelpers.GetObjectValue(args[0]), typeof(int));
            }
            assetId = Conversions.ToInteger(idValue);
            sizes = new object[] { RuntimeHelpers.GetObjectValue(this.g.get_texHeight(assetId)), RuntimeHelpers.GetObjectValue(this.g.get_texWidth(assetId)) };
            double parentHalf = Conversions.ToDouble(Operators.DivideObject(Operators.MultiplyObject(NewLateBinding.LateGet(null, typeof(Math), "Max", sizes, null, null, null), firstPause.get_xScale(pIndex) + firstPause.get_yScale(pIndex)), 40));
            double parentX = firstPause.get_X(pIndex) + parentHalf;
            double parentY = firstPause.get_Y(pIndex) + parentHalf;

            double distance = Math.Sqrt(((childX - parentX) * (childX - parentX)) + ((childY - parentY) * (childY - parentY)));
            double baseAngle = (Math.Atan2(childY - parentY, childX - parentX) * 180.0) / PI;
            int parentAngle = firstPause.get_Angle(pIndex);
            if (childHalf > parentHalf)
            {
                childHalf *= -1.0;
            }
            int lastFrame = checked(this.totalFrame - 1);
            int frame = 1;
            while (frame <= lastFrame)
            {
                PauseClass pause = (PauseClass) this.pauses[frame];
                pause.set_Depth(Index, firstPause.get_Depth(Index));
                pause.set_xScale(Index, firstPause.get_xScale(Index));
                pause.set_yScale(Index, firstPause.get_yScale(Index));
                pause.set_Right(Index, firstPause.get_Right(Index));
                pause.set_Bottom(Index, firstPause.get_Bottom(Index));
                int angleDiff = checked(pause.get_Angle(pIndex) - parentAngle);
                double offsetX = Conversions.ToDouble(Operators.MultiplyObject(Operators.SubtractObject(this.g.get_texWidth(assetId), Operators.MultiplyObject(Operators.MultiplyObject(this.g.get_texWidth(assetId), pause.get_xScale(Index)), 0.1)), 0.5));
                double offsetY = Conversions.ToDouble(Operators.MultiplyObject(Operators.SubtractObject(this.g.get_texHeight(assetId), Operators.MultiplyObject(Operators.MultiplyObject(this.g.get_texHeight(assetId), pause.get_yScale(Index)), 0.1)), 0.5));
                pause.set_X(Index, ((pause.get_X(pIndex) + (Math.Cos(((angleDiff + baseAngle) * PI) / 180.0) * distance)) + (childHalf * 0.5)) + offsetX);
                pause.set_Y(Index, ((pause.get_Y(pIndex) + (Math.Sin(((angleDiff + baseAngle) * PI) / 180.0) * distance)) + (childHalf * 0.5)) + offsetY);
                pause.set_Angle(Index, checked(firstPause.get_Angle(Index) + angleDiff));
                frame = checked(frame + 1);
            }
        }

        public void deleteKey(int frame)
        {
            int group = 0;
            do
            {
                if (this.groupSelect[group])
                {
                    this.undo.doDeleteKey(frame, group);
                    ((PauseClass) this.pauses[frame])[group] = false;
                }
                group = checked(group + 1);
            }
            while (group <= tlCount - 1);
            this.linearInterpolate();
            ((frmFrame) frmFrame.Ins).refreshTimeline();
            this.p.lblStatus.Text = "\x30ad\x30fc\x3092\x524a\x9664\x3057\x307e\x3057\x305f";
        }

        public void getInterpolate(int Index)
        {
            int group = 0;
            do
            {
                if (this.groupSelect[group])
                {
                    ((PauseClass) this.pauses[Index])[group] = false;
                    this.getLinearInterpolateFrame(Index, group);
                }
                group = checked(group + 1);
            }
            while (group <= tlCount - 1);
            ((PauseClass) this.pauses[Index])[((PauseClass) this.pauses[this.nowFrame]).tlGroup[this.nowEdit]] = true;
            this.p.lblStatus.Text = "\x88dc\x9593\x30d5\x30ec\x30fc\x30e0\x3092\x633f\x5165\x3057\x307e\x3057\x305f";
            this.letData();
            this.p.txtFocusArea.Text = "Focus";
            this.blt(this.nowFrame);
        }

        public string getUnitStatus(int index)
        {
            PauseClass pause = (PauseClass) this.pauses[this.nowFrame];
            string[] parts = new string[11];
            parts[0] = Conversions.ToString(pause.get_X(index));
            parts[1] = ", ";
            parts[2] = Conversions.ToString(pause.get_Y(index));
            parts[3] = " / ";
            parts[4] = Conversions.ToString(pause.get_Angle(index));
            parts[5] = "degree / ";
            parts[6] = Conversions.ToString(pause.get_xScale(index));
            parts[7] = " * ";
            parts[8] = Conversions.ToString(pause.get_yScale(index));
            parts[9] = " Depth: ";
            parts[10] = Conversions.ToString(pause.get_Depth(index));
            return string.Concat(parts);
        }

        public void paste(int frame, bool isPaste)
        {
            int group = 0;
            do
            {
                if (this.copiedGroup[group])
                {
                    if (isPaste)
                    {
                        this.undo.doPasteKey(frame, group);
                    }
                    int unit = 0;
                    do
                    {
                        if (((PauseClass) this.pauses[frame]).tlGroup[unit] == group)
                        {
                            PauseClass target = (PauseClass) this.pauses[frame];
                            PauseClass source = (PauseClass) this.pauses[this.copyedIndex];
                            target.rX[unit] = source.rX[unit];
                            target.rY[unit] = source.rY[unit];
                            target.rAngle[unit] = source.rAngle[unit];
                            target.set_X(unit, source.get_X(unit));
                            target.set_Y(unit, source.get_Y(unit));
                            target.set_xScale(unit, source.get_xScale(unit));
                            target.set_yScale(unit, source.get_yScale(unit));
                            target.set_Angle(unit, source.get_Angle(unit));
                            target.set_Depth(unit, source.get_Depth(unit));
                            target.set_Left(unit, source.get_Left(unit));
                            target.set_Right(unit, source.get_Right(unit));
                            target.set_Top(unit, source.get_Top(unit));
                            target.set_Bottom(unit, source.get_Bottom(unit));
                            target.set_Intensity(unit, source.get_Intensity(unit));
                            target.set_Red(unit, source.get_Red(unit));
                            target.set_Green(unit, source.get_Green(unit));
                            target.set_Blue(unit, source.get_Blue(unit));
                            target[target.tlGroup[unit]] = true;
                        }
                        unit = checked(unit + 1);
                    }
                    while (unit <= unitCount);
                }
                group = checked(group + 1);
            }
            while (group <= tlCount - 1);
            this.linearInterpolate();
            this.p.lblStatus.Text = "\x8cbc\x308a\x4ed8\x3051\x307e\x3057\x305f";
        }

        public void swapKey(int groupIndex, int dest, int frame)
        {
        }
    }
}
