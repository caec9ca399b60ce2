using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.CompilerServices;
using Xprite.My;

namespace Xprite
{
    public partial class MainClass : IDisposable
    {
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public void outputBMP()
        {
            this.linearInterpolate();
            int firstFrame = 0;
            int lastFrame = this.totalFrame - 1;
            int frame = firstFrame;
            while (frame <= lastFrame)
            {
                this.blt(frame);
                object image = NewLateBinding.LateGet(NewLateBinding.LateGet(frmMain.Ins, null, "picMain", new object[0], null, null, null), null, "Image", new object[0], null, null, null);
                NewLateBinding.LateCall(image, null, "Save", new object[]
                {
                    MyProject.Application.Info.DirectoryPath + "\\output" + Conversions.ToString(frame) + ".bmp"
                }, null, null, null, true);
                checked { frame++; }
            }
        }
        public graphixClass_forForm graphix
        {
            get
            {
                return this.g;
            }
            set
            {
                this.g = value;
            }
        }

        public IndexedProperty<MainClass.PauseClass> pauseData
        {
            get
            {
                return new IndexedProperty<MainClass.PauseClass>(this.get_pauseData, this.set_pauseData);
            }
        }

        public MainClass.PauseClass get_pauseData(int Index)
        {
            return (PauseClass)this.pauses[Index];
        }
        public void set_pauseData(int Index, MainClass.PauseClass value)
        {
            this.pauses[Index] = value;
            this.linearInterpolate();
            this.blt(this.nowFrame);
        }

        public object currentEdit
        {
            get
            {
                return this.nowEdit;
            }
        }

        public void letData()
        {
            object selectedIndex = NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "lstAsset", new object[0], null, null, null), null, "SelectedIndex", new object[0], null, null, null);
            if (!Operators.ConditionalCompareObjectEqual(selectedIndex, -1, false))
            {
                bool otherSelected = Operators.ConditionalCompareObjectNotEqual(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "lstAsset", new object[0], null, null, null), null, "SelectedIndex", new object[0], null, null, null), this.nowEdit, false);
                if (otherSelected)
                {
                    NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmAsset.Ins, null, "lstAsset", new object[0], null, null, null), null, "SelectedIndex", new object[]
                    {
                        this.nowEdit
                    }, null, null, false, true);
                }
                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmConsole.Ins, null, "txtNodeName", new object[0], null, null, null), null, "Text", new object[]
                {
                    NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "getAssetName", new object[] { this.nowEdit }, null, null, null)
                }, null, null, false, true);
                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmConsole.Ins, null, "lblPath", new object[0], null, null, null), null, "Text", new object[]
                {
                    NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "getAssetFileName", new object[] { this.nowEdit }, null, null, null)
                }, null, null, false, true);
                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmConsole.Ins, null, "txtX", new object[0], null, null, null), null, "Text", new object[]
                {
                    ((PauseClass)this.pauses[this.nowFrame]).get_X(this.nowEdit).ToString()
                }, null, null, false, true);
                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmConsole.Ins, null, "txtY", new object[0], null, null, null), null, "Text", new object[]
                {
                    ((PauseClass)this.pauses[this.nowFrame]).get_Y(this.nowEdit).ToString()
                }, null, null, false, true);
                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmConsole.Ins, null, "txtAngle", new object[0], null, null, null), null, "Text", new object[]
                {
                    ((PauseClass)this.pauses[this.nowFrame]).get_Angle(this.nowEdit).ToString()
                }, null, null, false, true);
                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmConsole.Ins, null, "txtYscale", new object[0], null, null, null), null, "Text", new object[]
                {
                    ((PauseClass)this.pauses[this.nowFrame]).get_yScale(this.nowEdit).ToString()
                }, null, null, false, true);
                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmConsole.Ins, null, "txtXscale", new object[0], null, null, null), null, "Text", new object[]
                {
                    ((PauseClass)this.pauses[this.nowFrame]).get_xScale(this.nowEdit).ToString()
                }, null, null, false, true);
                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmConsole.Ins, null, "txtDepth", new object[0], null, null, null), null, "Text", new object[]
                {
                    ((PauseClass)this.pauses[this.nowFrame]).get_Depth(this.nowEdit).ToString()
                }, null, null, false, true);
                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmConsole.Ins, null, "scrR", new object[0], null, null, null), null, "Value", new object[]
                {
                    ((PauseClass)this.pauses[this.nowFrame]).get_Red(this.nowEdit)
                }, null, null, false, true);
                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmConsole.Ins, null, "scrG", new object[0], null, null, null), null, "Value", new object[]
                {
                    ((PauseClass)this.pauses[this.nowFrame]).get_Green(this.nowEdit)
                }, null, null, false, true);
                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmConsole.Ins, null, "scrB", new object[0], null, null, null), null, "Value", new object[]
                {
                    ((PauseClass)this.pauses[this.nowFrame]).get_Blue(this.nowEdit)
                }, null, null, false, true);
                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmConsole.Ins, null, "txtR", new object[0], null, null, null), null, "Text", new object[]
                {
                    ((PauseClass)this.pauses[this.nowFrame]).get_Red(this.nowEdit).ToString()
                }, null, null, false, true);
                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmConsole.Ins, null, "txtG", new object[0], null, null, null), null, "Text", new object[]
                {
                    ((PauseClass)this.pauses[this.nowFrame]).get_Green(this.nowEdit).ToString()
                }, null, null, false, true);
                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmConsole.Ins, null, "txtB", new object[0], null, null, null), null, "Text", new object[]
                {
                    ((PauseClass)this.pauses[this.nowFrame]).get_Blue(this.nowEdit).ToString()
                }, null, null, false, true);
                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmConsole.Ins, null, "cmbGroup", new object[0], null, null, null), null, "SelectedIndex", new object[]
                {
                    ((PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit]
                }, null, null, false, true);
                NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmConsole.Ins, null, "cmbGroup", new object[0], null, null, null), null, "backcolor", new object[]
                {
                    this.getTLcolor(((PauseClass)this.pauses[this.nowFrame]).tlGroup[this.nowEdit], false)
                }, null, null, false, true);
                NewLateBinding.LateCall(frmConsole.Ins, null, "refreshColor", new object[0], null, null, null, true);
                if (((PauseClass)this.pauses[this.nowFrame]).get_Right(this.nowEdit) > 0 | ((PauseClass)this.pauses[this.nowFrame]).get_Bottom(this.nowEdit) > 0)
                {
                    NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmConsole.Ins, null, "chkVisible", new object[0], null, null, null), null, "Checked", new object[]
                    {
                        true
                    }, null, null, false, true);
                }
                else
                {
                    NewLateBinding.LateSetComplex(NewLateBinding.LateGet(frmConsole.Ins, null, "chkVisible", new object[0], null, null, null), null, "Checked", new object[]
                    {
                        false
                    }, null, null, false, true);
                }
            }
        }

        public void translateAll(int vX, int vY)
        {
            checked
            {
                int lastFrame = this.totalFrame - 1;
                int frame = 0;
                while (frame <= lastFrame)
                {
                    int lastNode = Conversions.ToInteger(Operators.SubtractObject(NewLateBinding.LateGet(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "AssetCount", new object[0], null, null, null), 1));
                    int node = 0;
                    while (node <= lastNode)
                    {
                        ((PauseClass)this.pauses[frame]).set_X(node, ((PauseClass)this.pauses[frame]).get_X(node) + vX);
                        ((PauseClass)this.pauses[frame]).set_Y(node, ((PauseClass)this.pauses[frame]).get_Y(node) + vY);
                        ((PauseClass)this.pauses[frame]).rX[node] += vX;
                        ((PauseClass)this.pauses[frame]).rY[node] += vY;
                        node++;
                    }
                    frame++;
                }
            }
        }
        public void SwapNode(int indexA, int indexB)
        {
            checked
            {
                int lastFrame = this.totalFrame - 1;
                int i = 0;
                while (i <= lastFrame)
                {
                    int savedX = (int)Math.Round(((PauseClass)this.pauses[i]).get_X(indexA));
                    int savedY = (int)Math.Round(((PauseClass)this.pauses[i]).get_Y(indexA));
                    int savedRX = ((PauseClass)this.pauses[i]).rX[indexA];
                    int savedRY = ((PauseClass)this.pauses[i]).rY[indexA];
                    int savedRAngle = ((PauseClass)this.pauses[i]).rAngle[indexA];
                    float savedXScale = (float)((PauseClass)this.pauses[i]).get_xScale(indexA);
                    float savedYScale = (float)((PauseClass)this.pauses[i]).get_yScale(indexA);
                    int savedDepth = ((PauseClass)this.pauses[i]).get_Depth(indexA);
                    int savedAngle = ((PauseClass)this.pauses[i]).get_Angle(indexA);
                    int savedLeft = ((PauseClass)this.pauses[i]).get_Left(indexA);
                    int savedTop = ((PauseClass)this.pauses[i]).get_Top(indexA);
                    int savedRight = ((PauseClass)this.pauses[i]).get_Right(indexA);
                    int savedBottom = ((PauseClass)this.pauses[i]).get_Bottom(indexA);
                    float savedIntensity = ((PauseClass)this.pauses[i]).get_Intensity(indexA);
                    int savedRed = ((PauseClass)this.pauses[i]).get_Red(indexA);
                    int savedGreen = ((PauseClass)this.pauses[i]).get_Green(indexA);
                    int savedBlue = ((PauseClass)this.pauses[i]).get_Blue(indexA);
                    ((PauseClass)this.pauses[i]).set_X(indexA, ((PauseClass)this.pauses[i]).get_X(indexB));
                    ((PauseClass)this.pauses[i]).set_Y(indexA, ((PauseClass)this.pauses[i]).get_Y(indexB));
                    ((PauseClass)this.pauses[i]).rX[indexA] = ((PauseClass)this.pauses[i]).rX[indexB];
                    ((PauseClass)this.pauses[i]).rY[indexA] = ((PauseClass)this.pauses[i]).rY[indexB];
                    ((PauseClass)this.pauses[i]).rAngle[indexA] = ((PauseClass)this.pauses[i]).rAngle[indexB];
                    ((PauseClass)this.pauses[i]).set_xScale(indexA, ((PauseClass)this.pauses[i]).get_xScale(indexB));
                    ((PauseClass)this.pauses[i]).set_yScale(indexA, ((PauseClass)this.pauses[i]).get_yScale(indexB));
                    ((PauseClass)this.pauses[i]).set_Depth(indexA, ((PauseClass)this.pauses[i]).get_Depth(indexB));
                    ((PauseClass)this.pauses[i]).set_Angle(indexA, ((PauseClass)this.pauses[i]).get_Angle(indexB));
                    ((PauseClass)this.pauses[i]).set_Left(indexA, ((PauseClass)this.pauses[i]).get_Left(indexB));
                    ((PauseClass)this.pauses[i]).set_Top(indexA, ((PauseClass)this.pauses[i]).get_Top(indexB));
                    ((PauseClass)this.pauses[i]).set_Right(indexA, ((PauseClass)this.pauses[i]).get_Right(indexB));
                    ((PauseClass)this.pauses[i]).set_Bottom(indexA, ((PauseClass)this.pauses[i]).get_Bottom(indexB));
                    ((PauseClass)this.pauses[i]).set_Intensity(indexA, ((PauseClass)this.pauses[i]).get_Intensity(indexB));
                    ((PauseClass)this.pauses[i]).set_Red(indexA, ((PauseClass)this.pauses[i]).get_Red(indexB));
                    ((PauseClass)this.pauses[i]).set_Green(indexA, ((PauseClass)this.pauses[i]).get_Green(indexB));
                    ((PauseClass)this.pauses[i]).set_Blue(indexA, ((PauseClass)this.pauses[i]).get_Blue(indexB));
                    ((PauseClass)this.pauses[i]).set_X(indexB, savedX);
                    ((PauseClass)this.pauses[i]).set_Y(indexB, savedY);
                    ((PauseClass)this.pauses[i]).rX[indexB] = savedRX;
                    ((PauseClass)this.pauses[i]).rY[indexB] = savedRY;
                    ((PauseClass)this.pauses[i]).rAngle[indexB] = savedRAngle;
                    ((PauseClass)this.pauses[i]).set_xScale(indexB, savedXScale);
                    ((PauseClass)this.pauses[i]).set_yScale(indexB, savedYScale);
                    ((PauseClass)this.pauses[i]).set_Depth(indexB, savedDepth);
                    ((PauseClass)this.pauses[i]).set_Angle(indexB, savedAngle);
                    ((PauseClass)this.pauses[i]).set_Left(indexB, savedLeft);
                    ((PauseClass)this.pauses[i]).set_Top(indexB, savedTop);
                    ((PauseClass)this.pauses[i]).set_Right(indexB, savedRight);
                    ((PauseClass)this.pauses[i]).set_Bottom(indexB, savedBottom);
                    ((PauseClass)this.pauses[i]).set_Intensity(indexB, savedIntensity);
                    ((PauseClass)this.pauses[i]).set_Red(indexB, savedRed);
                    ((PauseClass)this.pauses[i]).set_Green(indexB, savedGreen);
                    ((PauseClass)this.pauses[i]).set_Blue(indexB, savedBlue);
                    i++;
                }
            }
        }
        public void deleteNode(int Index)
        {
            checked
            {
                int lastFrame = this.totalFrame - 1;
                int i = 0;
                while (i <= lastFrame)
                {
                    int node = Index;
                    while (node <= unitCount - 2)
                    {
                        ((PauseClass)this.pauses[i]).set_X(node, ((PauseClass)this.pauses[i]).get_X(node + 1));
                        ((PauseClass)this.pauses[i]).set_Y(node, ((PauseClass)this.pauses[i]).get_Y(node + 1));
                        ((PauseClass)this.pauses[i]).rX[node] = ((PauseClass)this.pauses[i]).rX[node + 1];
                        ((PauseClass)this.pauses[i]).rY[node] = ((PauseClass)this.pauses[i]).rY[node + 1];
                        ((PauseClass)this.pauses[i]).rAngle[node] = ((PauseClass)this.pauses[i]).rAngle[node + 1];
                        ((PauseClass)this.pauses[i]).set_xScale(node, ((PauseClass)this.pauses[i]).get_xScale(node + 1));
                        ((PauseClass)this.pauses[i]).set_yScale(node, ((PauseClass)this.pauses[i]).get_yScale(node + 1));
                        ((PauseClass)this.pauses[i]).set_Depth(node, ((PauseClass)this.pauses[i]).get_Depth(node + 1));
                        ((PauseClass)this.pauses[i]).set_Angle(node, ((PauseClass)this.pauses[i]).get_Angle(node + 1));
                        ((PauseClass)this.pauses[i]).set_Left(node, ((PauseClass)this.pauses[i]).get_Left(node + 1));
                        ((PauseClass)this.pauses[i]).set_Top(node, ((PauseClass)this.pauses[i]).get_Top(node + 1));
                        ((PauseClass)this.pauses[i]).set_Right(node, ((PauseClass)this.pauses[i]).get_Right(node + 1));
                        ((PauseClass)this.pauses[i]).set_Bottom(node, ((PauseClass)this.pauses[i]).get_Bottom(node + 1));
                        ((PauseClass)this.pauses[i]).set_Intensity(node, ((PauseClass)this.pauses[i]).get_Intensity(node + 1));
                        ((PauseClass)this.pauses[i]).set_Red(node, ((PauseClass)this.pauses[i]).get_Red(node + 1));
                        ((PauseClass)this.pauses[i]).set_Green(node, ((PauseClass)this.pauses[i]).get_Green(node + 1));
                        ((PauseClass)this.pauses[i]).set_Blue(node, ((PauseClass)this.pauses[i]).get_Blue(node + 1));
                        node++;
                    }
                    i++;
                }
            }
        }
        public void reorderUnit(ArrayList ar)
        {
            ArrayList arrayList = new ArrayList();
            checked
            {
                int lastIndex = ar.Count - 1;
                int i = 0;
                while (i <= lastIndex)
                {
                    arrayList.Add(this.pauses[i]);
                    i++;
                }
                int lastTarget = ar.Count - 1;
                int display = 0;
                while (display <= lastTarget)
                {
                    this.set_pauseData(display, (PauseClass)arrayList[Conversions.ToInteger(ar[display])]);
                    display++;
                }
                NewLateBinding.LateCall(NewLateBinding.LateGet(frmAsset.Ins, null, "a", new object[0], null, null, null), null, "resetTexID", new object[0], null, null, null, true);
            }
        }
        public int logicalW
        {
            get
            {
                return (int)Math.Round((double)((float)this.canvasW * this.screenRatio));
            }
        }
        public int logicalH
        {
            get
            {
                return (int)Math.Round((double)((float)this.canvasH * this.screenRatio));
            }
        }

        public void SaveAnimatedGif(string fileName, Bitmap[] baseImages, ushort delayTime, ushort loopCount)
        {
            using (FileStream fileStream = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None))
            {
                BinaryWriter binaryWriter = new BinaryWriter(fileStream);
                MemoryStream memoryStream = new MemoryStream();
                bool hasGlobalColorTable = false;
                int colorTableBits = 0;
                checked
                {
                    int imageCount = baseImages.Length;
                    int lastImage = imageCount - 1;
                    int i = 0;
                    while (i <= lastImage)
                    {
                        Bitmap bitmap = baseImages[i];
                        bitmap.Save(memoryStream, ImageFormat.Gif);
                        memoryStream.Position = 0L;
                        if (i == 0)
                        {
                            binaryWriter.Write(MainClass.ReadBytes(memoryStream, 6));
                            byte[] screenDescriptor = MainClass.ReadBytes(memoryStream, 7);
                            if ((screenDescriptor[4] & 128) != 0)
                            {
                                colorTableBits = (int)(screenDescriptor[4] & 7);
                                hasGlobalColorTable = true;
                            }
                            else
                            {
                                hasGlobalColorTable = false;
                            }
                            screenDescriptor[4] = (byte)(screenDescriptor[4] & 120);
                            binaryWriter.Write(screenDescriptor);
                            binaryWriter.Write(MainClass.GetAppricationExtension(loopCount));
                        }
                        else
                        {
                            memoryStream.Position += 10L;
                            colorTableBits = memoryStream.ReadByte() & 7;
                            memoryStream.Position += 2L;
                        }
                        byte[] colorTable = null;
                        if (hasGlobalColorTable)
                        {
                            colorTable = MainClass.ReadBytes(memoryStream, (int)Math.Round(Math.Pow(2.0, (double)(colorTableBits + 1))) * 3);
                        }
                        binaryWriter.Write(MainClass.GetGraphicControlExtension(delayTime));
                        if (memoryStream.GetBuffer()[(int)memoryStream.Position] == 33)
                        {
                            memoryStream.Position += 8L;
                        }
                        byte[] imageDescriptor = MainClass.ReadBytes(memoryStream, 10);
                        if (!hasGlobalColorTable || (imageDescriptor[9] & 128) != 0)
                        {
                            if ((imageDescriptor[9] & 128) == 0)
                            {
                                throw new Exception("Not found color table.");
                            }
                            colorTableBits = (int)(imageDescriptor[9] & 7);
                            colorTable = MainClass.ReadBytes(memoryStream, (int)Math.Round(Math.Pow(2.0, (double)(colorTableBits + 1))) * 3);
                        }
                        imageDescriptor[9] |= 128;
                        imageDescriptor[9] |= (byte)colorTableBits;
                        binaryWriter.Write(imageDescriptor);
                        binaryWriter.Write(colorTable);
                        binaryWriter.Write(MainClass.ReadBytes(memoryStream, (int)(memoryStream.Length - memoryStream.Position - 1L)));
                        if (i == lastImage)
                        {
                            binaryWriter.Write((byte)59);
                        }
                        memoryStream.SetLength(0L);
                        i++;
                    }
                    memoryStream.Close();
                    binaryWriter.Close();
                    fileStream.Close();
                }
            }
        }
        private static byte[] ReadBytes(MemoryStream ms, int count)
        {
            byte[] array = new byte[checked(count - 1 + 1)];
            ms.Read(array, 0, count);
            return array;
        }
        private static byte[] GetAppricationExtension(ushort loopCount)
        {
            byte[] array = new byte[19];
            array[0] = 33;
            array[1] = byte.MaxValue;
            array[2] = 11;
            array[3] = 78;
            array[4] = 69;
            array[5] = 84;
            array[6] = 83;
            array[7] = 67;
            array[8] = 65;
            array[9] = 80;
            array[10] = 69;
            array[11] = 50;
            array[12] = 46;
            array[13] = 48;
            array[14] = 3;
            array[15] = 1;
            byte[] bytes = BitConverter.GetBytes(loopCount);
            array[16] = bytes[0];
            array[17] = bytes[1];
            array[18] = 0;
            return array;
        }
        private static byte[] GetGraphicControlExtension(ushort delayTime)
        {
            byte[] array = new byte[8];
            array[0] = 33;
            array[1] = 249;
            array[2] = 4;
            array[3] = 0;
            byte[] bytes = BitConverter.GetBytes(delayTime);
            array[4] = bytes[0];
            array[5] = bytes[1];
            array[6] = 0;
            array[7] = 0;
            return array;
        }

        public Color getTLcolor(int index, bool selected)
        {
            Color result = default(Color);
            switch (index)
            {
                case 0:
                    if (selected)
                    {
                        return Color.Red;
                    }
                    return Color.LightPink;
                case 1:
                    if (selected)
                    {
                        return Color.Blue;
                    }
                    return Color.LightBlue;
                case 2:
                    if (selected)
                    {
                        return Color.Green;
                    }
                    return Color.LightGreen;
                case 3:
                    if (selected)
                    {
                        return Color.Yellow;
                    }
                    return Color.LightYellow;
                case 4:
                    if (selected)
                    {
                        return Color.Red;
                    }
                    return Color.LightPink;
                case 5:
                    if (selected)
                    {
                        return Color.Blue;
                    }
                    return Color.LightBlue;
                case 6:
                    if (selected)
                    {
                        return Color.Green;
                    }
                    return Color.LightGreen;
                case 7:
                    if (selected)
                    {
                        return Color.Yellow;
                    }
                    return Color.LightYellow;
                default:
                    return result;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposedValue && disposing)
            {
                this.g.Dispose();
                this.g = null;
            }
            this.disposedValue = true;
        }
    }
}
